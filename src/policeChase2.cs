/*
 * A second police car, chasing and ended as policeChase is; a barrel's police case 2 ends it
 * with CarDestroy2.
 */
public class policeChase2 : policeChase
{
	public static new policeChase2 Instance;

	void Awake()
	{
		Instance = this;
	}

	public void CarDestroy2()
	{
		CarDestroy();
	}
}
