/*
 * Checks once per launch whether the current UTC date has reached a configured release date, and
 * exposes the result in a static flag saved to PlayerPrefs.
 */
using UnityEngine;

 public class read_date : MonoBehaviour 
 {
 	public GUIStyle text_style;
 	private int date ;
 	private int  month;
 	private int year;
 	public int expected_date = 28;
 	public int expected_month= 5;
 	public int expected_year = 2016;
 	public static bool dev_release = false;
 	
 	void Awake ()
{
	if(!PlayerPrefs.HasKey ("dev_rel"))
	{
	PlayerPrefs.SetInt("dev_rel",0);	
	}
	// A stored 1 skips the clock entirely; a missing key was just set to 0, so it gets checked.
	if(PlayerPrefs.GetInt("dev_rel")==0)
	{		
		date= int.Parse(System.DateTime.UtcNow.ToString("dd"));
  		month= int.Parse(System.DateTime.UtcNow.ToString("MM"));
  		year= int.Parse(System.DateTime.UtcNow.ToString("yyyy"));
		compare_to_release();
	}
	else
	{
		dev_release = true;

	}
	
 }

 public void compare_to_release()
{
	bool dat_conclusion = false;
	bool mon_conclusion = false;
	bool yea_conclusion = false;	
	
	// With 28/5/2016: 1 June 2016 passes the month test, 28 May 2016 the day test, 27 May fails
	// all.
	if(year > expected_year)
	{
	 yea_conclusion = true;
	}
	else if(month>expected_month && year==expected_year)
	{
	mon_conclusion=true;
	}
	else if(date>=expected_date && month>=expected_month && year>=expected_year)
	{
	dat_conclusion =true;
	}
	
	if(yea_conclusion || mon_conclusion || dat_conclusion)
	{
		dev_release = true;
		// Saving 1 makes every later Awake set the flag without rereading the clock.
		PlayerPrefs.SetInt("dev_rel",1);
	}
	else
	{
	dev_release = false;
	}
}

 }
