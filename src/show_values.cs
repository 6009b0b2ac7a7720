/*
 * Shows a saved coin count, key count or score in a UI Text, chosen by type. The value is read
 * again on each show call, which runs in Start and whenever the object is enabled.
 */
using UnityEngine;
using UnityEngine.UI;
public class show_values : MonoBehaviour 
{
	public enum value_type{coins,key,score};
	public value_type type=new value_type ();
	int coins_count ;
	int score ;
	int key ;
	public Text text;
	void Awake () 
	{
		coins_count =PlayerPrefs.GetInt("coin");
		key=PlayerPrefs.GetInt("key");
		score=managerdata.manager.getmuving();
	}
	// Use this for initialization
	void Start () 
	{
		show();
	}
	// Update is called once per frame
	void Update () 
	{
	}
	void OnEnable () 
	{
		show();
	}
	public void show()
	{
		if(type==value_type.coins)
		{
			// PlayerPrefs.GetInt returns 0 when the key was never saved, so a fresh install shows
			// 0.
			coins_count=PlayerPrefs.GetInt("coin");
			text.text=coins_count.ToString();
		}
		else if(type==value_type.key)
		{
			key=PlayerPrefs.GetInt("key");
			text.text=key.ToString();
		}
		else if(type==value_type.score)
		{
			score=managerdata.manager.getmuving();
			text.text=score.ToString();
		}
		else
		{
			Debug.Log("select your type");
		}
	}
	/// <summary>
	/// Ignores type and writes key, coins and score on separate lines: key 2, coins 15 and score 30
	/// give "2\n15\n30".
	/// </summary>
	public void show_all_values()
	{
		key=PlayerPrefs.GetInt("key");
		text.text=key.ToString();
		coins_count=PlayerPrefs.GetInt("coin");
		text.text+="\n"+coins_count.ToString();
		score=managerdata.manager.getmuving();
		text.text+="\n"+score.ToString();
		
	}
}
