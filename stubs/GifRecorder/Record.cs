// Stand-in for the GIF recorder SDK: keeps and prints its state.
using UnityEngine;

namespace AppAdvisory.VSGIF
{
	public static class Record
	{
		public static bool Recording { get; private set; }
		public static int Saved { get; private set; }
		public static bool ButtonShown { get; private set; }

		public static void DORec()
		{
			Recording = true;
			ButtonShown = false;
			Engine.Print("gif", "recording");
		}

		public static void DOSave()
		{
			Recording = false;
			Saved++;
			Engine.Print("gif", "saved " + Saved);
		}

		public static void ShowGIFButton()
		{
			ButtonShown = true;
			Engine.Print("gif", "share button shown");
		}
	}
}
