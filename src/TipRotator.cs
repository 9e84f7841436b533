using UnityEngine;

public class TipRotator : MonoBehaviour {

    public GameObject[] tips;
    private int currentTip;

    // Use this for initialization
    void Start() {
        //set the current tip to a random value
        currentTip = Random.Range(0, tips.Length);
        tips[currentTip].SetActive(true);
        InvokeRepeating("onNext", 3f, 3f);
    }

    public void next() {
        //reset the timer
        CancelInvoke();
        InvokeRepeating("onNext", 3f, 3f);
        //turn off the current one (if its on)
        for (int i = 0; i < tips.Length; i++) {
            tips[i].SetActive(false);
        }
        //iterate to the next one
        currentTip = (currentTip + 1) % tips.Length;
        //turn on the new one
        tips[currentTip].SetActive(true);
    }

    public void onNext() {
        //turn off the current one (if its on)
        for (int i = 0; i < tips.Length; i++) {
            tips[i].SetActive(false);
        }
        //iterate to the next one
        currentTip = (currentTip + 1) % tips.Length;
        //turn on the new one
        tips[currentTip].SetActive(true);
    }
}
