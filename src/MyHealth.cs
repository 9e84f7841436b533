/*
 * While enabled, a cop farther than 100 units from the main car is checked every two seconds, then
 * restored to full health and deactivated.
 */
using UnityEngine;

public class MyHealth : MonoBehaviour
{
    public bool isCop;
    public GameObject mainCar;
    public int health = 100;
    public int originalHealth = 100;

    private void OnEnable()
    {
        InvokeRepeating("CheckDistance", 2, 2);
    }

    void CheckDistance()
    {
        if (isCop && Vector3.Distance(transform.position, mainCar.transform.position) > 100)
        {
            health = originalHealth;
            gameObject.SetActive(false);
        }
    }

    void OnDisable()
    {
        // Stops the repeating check so re-enabling starts one fresh schedule.
        CancelInvoke();
    }
}
