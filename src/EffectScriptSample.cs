using UnityEngine;

/// <summary>
/// Every method is empty, yet Unity still calls the Update, LateUpdate and FixedUpdate messages.
/// </summary>
public class EffectScriptSample : NcEffectBehaviour
{
    public EffectScriptSample()
	{
		
	}
	
	void	Awake()
	{
	}
	
	void	FixedUpdate()
	{
	}
    public void LateUpdate()
	{
	}

    void OnDrawGizmos()
    {
    }
    void Start()
	{
	}
	
	// Update is called once per frame
	
	void	Update ()
	{
	}
}
