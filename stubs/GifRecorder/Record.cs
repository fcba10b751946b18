// Stand-in for the GIF recorder SDK: prints each call and counts the saved GIFs.
using UnityEngine;

namespace AppAdvisory.VSGIF
{
	public static class Record
	{
		public static int Saved { get; private set; }

		public static void DORec()
		{
			Engine.Print("gif", "recording");
		}

		public static void DOSave()
		{
			Saved++;
			Engine.Print("gif", "saved " + Saved);
		}

		public static void ShowGIFButton()
		{
			Engine.Print("gif", "share button shown");
		}
	}
}
