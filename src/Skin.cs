/*
 * One driver skin of skinsController's list: the name shown and its number of 20.
 */
[System.Serializable]
public class Skin
{
	public string skinName;
	public int skinNumber;
}
