/*
 * A third police car, chasing and ended as policeChase is; a barrel's police case 3 ends it
 * with CarDestroy2.
 */
public class policeChase3 : policeChase
{
	public static new policeChase3 Instance;

	void Awake()
	{
		Instance = this;
	}

	public void CarDestroy2()
	{
		CarDestroy();
	}
}
