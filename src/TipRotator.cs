using UnityEngine;

public class TipRotator : MonoBehaviour {

    public GameObject[] tips;
    private int currentTip;

    // Use this for initialization
    void Start() {
        //set the current tip to a random value
        currentTip = Random.Range(0, tips.Length);
        tips[currentTip].SetActive(true);
        // The name must match onNext; zero delay runs it at once, so the random tip moves on
        // immediately.
        InvokeRepeating("onNext", 0, 3f);
    }

    /// <summary>
    /// Cancelling is permanent; cycling never restarts after one skip.
    /// </summary>
    public void next() {
        //reset the timer
        CancelInvoke();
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
