/*
 * When it starts enabled, gives the attached rigidbody a single push of m_AddForce plus a random
 * offset on each axis, using m_ForceMode.
 */
using UnityEngine;

public class NcAddForce : NcEffectBehaviour
{
    //---------------------------------------------------------------------
	// Public Fields
	//---------------------------------------------------------------------	
    public Vector3      m_AddForce;
    public Vector3      m_RandomRange;
    public ForceMode    m_ForceMode;
	
		
    //---------------------------------------------------------------------
    // Functions
    //---------------------------------------------------------------------
    void AddForce()
    {
        // Without a rigidbody the method does nothing.
        if (rigidbody != null)
        {
            // Each axis adds a random value between minus and plus m_RandomRange, so x force 5
            // with range 2 gives a value from 3 to 7.
            Vector3 powerDir = new Vector3(Random.Range(-m_RandomRange.x, m_RandomRange.x) + m_AddForce.x,
                                           Random.Range(-m_RandomRange.y, m_RandomRange.y) + m_AddForce.y,
                                           Random.Range(-m_RandomRange.z, m_RandomRange.z) + m_AddForce.z);
            rigidbody.AddForce(powerDir, m_ForceMode);
        }
    }

    void Start()
    {
        // Start runs once, so the force is applied a single time.
        if (enabled)
            AddForce();
    }
}
