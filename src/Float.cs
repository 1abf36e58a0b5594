using System;
using UnityEngine;

[Serializable]
public class Float : MonoBehaviour
{
    // The water level's position on the y-axis.
    public float waterLevel;
    
    // How high the cube floats up.
    public float floatHeight;
    
    // The vector representing how far from the centre of the game object the upward buoyant force is
    // applied.
    public Vector3 buoyancyCentreOffset;
    
    // How far along the cube is considered to be 'in' the water (1 is fully submerged, 0 is fully
    // out).
    public float forceFactor;
    
    // The position at which the force is applied. In this case, it is pushing straight up from the
    // object's centre plus any local-space offset applied as the buoyancyCentreOffset in the inspector.
    public Vector3 actionPoint;
    
    // Magnitude and direction of the force to apply.
    public Vector3 uplift;
    
    // How much the water slows down vertical movement through it (so no wild bouncing up and down).
    public float bounceDamp;
    
    public Float()
    {
        waterLevel = 4;
        floatHeight = 2;
        bounceDamp = 0.05F;
    }
    
    public virtual void FixedUpdate()
    {
        // The offset turns with the object's rotation.
        actionPoint = transform.position + transform.TransformDirection(buoyancyCentreOffset);
        // Grows as the point sinks: with waterLevel 4 and floatHeight 2, a point at y 3 gives 1.5,
        // and a point at y 6 gives 0.
        forceFactor = 1 - (actionPoint.y - waterLevel) / floatHeight;
        // No force is applied once the point is at or above floatHeight over the water.
        if (forceFactor <= 0)
        {
            return;
        }
        // Rising velocity shrinks the push and sinking velocity adds to it, which damps the
        // bounce.
        uplift = -Physics.gravity * (forceFactor - GetComponent<Rigidbody>().velocity.y * bounceDamp);
        GetComponent<Rigidbody>().AddForceAtPosition(uplift, actionPoint);
    }
    
    public virtual void Main()
    {
    }
}
