using UnityEngine;

/// <summary>
/// Each direction flag stays true from its press method until the matching F method clears it.
/// </summary>
public class buttons : MonoBehaviour { //Buttons to control the robot in PVP
    public Rigidbody RB; 
    public bool moveUp;
    public bool moveDown;
    public bool moveRight;
    public bool moveLeft;
    /// <summary>
    /// A force of 18 is added every frame a flag holds, so opposite flags cancel and two
    /// perpendicular flags combine diagonally.
    /// </summary>
    void Update()
    {
        if (moveUp) // Triggered when moveUp is set to true
        {
            RB.AddForce(-18f, 0f, 0f); // Moves up // Forces created are +-18 based on which side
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
            RB.AddForce(0f, 0f, -18f);  // Moves Left
        }
    }

    ////////////////////////////////////////////
    /////////////////BUTTON CONTROL/////////////
    ////////////////////////////////////////////
    public void UP()
    {
        // Wire each setter to a press event and its F pair to release, or the robot keeps pushing.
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
