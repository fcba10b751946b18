/*
 * On start, gets this object's Animator and fires its NewState trigger once.
 */
using UnityEngine;

public class animationBiker : MonoBehaviour 
{
	public Animator anim;
	public Animation anim2;
	// Use this for initialization
	void Start () 
	{
		anim = GetComponent<Animator>();
		anim.SetTrigger("NewState");
	}
}
