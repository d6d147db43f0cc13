using UnityEngine;
using UnityEngine.UI;

public class ScoreRed : MonoBehaviour
{
    public Text MyText;
    int score = 0;
    /// <summary>
    /// The label stays blank until the first Update writes the score.
    /// </summary>
    void Start()
    {
        MyText.text = "";
    }

    // Update is called once per frame
    void Update()
    {
        MyText.text = "" + score;
    }

    /// <summary>
    /// Each ball entry adds one; the count lives only in this component and resets on scene reload.
    /// </summary>
    private void OnTriggerEnter(Collider collider)
    {
        if(collider.gameObject.tag == "ball") // Check the tag of the thing colliding with the boundary, Edit > Project Settings > Tags and Layers
        {
            score += 1;
        }
    }
}
