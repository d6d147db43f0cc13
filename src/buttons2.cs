using UnityEngine;

/// <summary>
/// Drives one robot; each flag stays set from its press method until its F method clears it.
/// </summary>
public class buttons2 : MonoBehaviour {
    public Rigidbody RB;
    public bool moveUp;
    public bool moveDown;
    public bool moveRight;
    public bool moveLeft;

    /// <summary>
    /// A force of 18 is added per frame for each set flag, so up and down together cancel out.
    /// </summary>
    void Update()
    {
        if (moveUp) // Triggered when moveUp is set to true
        {
            RB.AddForce(-18f, 0f, 0f); // Moves Up // Forces created are +-18 based on which side
        }
        if (moveDown) // Triggered when moveDown is set to true
        {
            RB.AddForce(18f, 0f, 0f); // Moves Down
        }

        if (moveRight) // Triggered when moveRight is set to true
        {
            RB.AddForce(0f, 0f, 18f); // Moves Right
        }

        if (moveLeft) // Triggered when moveLeft is set to true
        {
            RB.AddForce(0f, 0f, -18f); // Moves Left
        }
    }
    ////////////////////////////////////////////
    /////////////////BUTTON CONTROL/////////////
    ////////////////////////////////////////////
    public void UP()
    {
        // Press and release events must pair with the F methods, or the force never stops.
        moveUp = true;
    }

    public void UPF()
    {
        moveUp = false;
    }

    public void DW()
    {
        moveDown = true;
    }

    public void DWF()
    {
        moveDown = false;
    }

    public void RG()
    {
        moveRight = true;
    }

    public void RGF()
    {
        moveRight = false;
    }

    public void LE()
    {
        moveLeft = true;
    }

    public void LEF()
    {
        moveLeft = false;
    }
}
