/*
 * Plays idle animations for the menu rider. Six seconds after Start, and every seven seconds after
 * that, one of three idles is crossfaded at random. PlaySalute and PlayDeathFalling stop this
 * cycle, and other scripts can reach them through Instance.
 */
using UnityEngine;

public class animBikerMenu : MonoBehaviour 
{
	private Animator anim;
	public static animBikerMenu Instance;
	int counterTimer;
	public GameObject particleExplo;

	void Awake()
	{
		Instance = this;
	}

	// Use this for initialization
	void Start () 
	{
		anim = GetComponent<Animator>();
		InvokeRepeating("RandomAnims", 6, 7);
	}

	void RandomAnims()
	{
		// The integer Range excludes its upper bound, so this picks 0, 1 or 2 with equal chance.
		int random = Random.Range(0, 3);
		counterTimer++;
		if (random == 0)
		{
			PlayCrossArmsIdle();
		}
		else if (random == 1)
		{
			PlayCheckWatch();
		}
		else if (random == 2)
		{
			PlayCrossArmsHigh();
		}
		// The 33rd call comes at 6 + 32 × 7 = 230 s; the idle just started on that call is
		// replaced by the death crossfade.
		if (counterTimer == 33)
		{
			PlayDeathFalling ();
		}
	}

	public void PlaySalute()
	{
		CancelInvoke ("RandomAnims");
		anim.CrossFade("salute", 0.3f);
	}

	public void PlayCheckWatch()
	{
		anim.CrossFade("checkwatch", 0.3f);
	}

	public void PlayCrossArmsHigh()
	{
		anim.CrossFade("crossarmshigh", 0.3f);
	}

	public void PlayCrossArmsIdle()
	{
		anim.CrossFade("crossedarms", 0.3f);
	}

	public void PlayIdleAfterWatch()
	{
		anim.CrossFade("idleafterwatch", 0.3f);
	}

	public void PlayDeathFalling()
	{
		CancelInvoke ("RandomAnims");
		particleExplo.SetActive (true);
		anim.CrossFade("death_falling", 0.3f);
		if(GoogleAnalyticsV4.instance){
			GoogleAnalyticsV4.instance.LogScreen("BFR - Menu Farmer Death");
		}
	}
}
