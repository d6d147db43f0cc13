using UnityEngine;

/// <summary>
/// Drives one robot; each flag stays set between its press method and its F release method.
/// </summary>
public class buttons4 : MonoBehaviour
{
    public Rigidbody RB;
    public bool moveUp;
    public bool moveDown;
    public bool moveRight;
    public bool moveLeft;

    /// <summary>
    /// A force of 18 is added every frame a flag holds, so opposing flags cancel and perpendicular
    /// ones add diagonally.
    /// </summary>
    void Update()
    {
        if (moveUp) // Triggered when moveUp is set to true
        {
            RB.AddForce(-18f, 0f, 0f); // Moves up. Adding force in the x axis // Forces created are +-18 based on which side
        }
        if (moveDown) // Triggered when moveDown is set to true
        {
            RB.AddForce(18f, 0f, 0f); // Moves Down.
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
        // Each setter needs its F counterpart on release, or the robot keeps being pushed.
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
