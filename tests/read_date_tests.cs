/*
 * Tests read_date's start-up release switch: each case stores a dev_rel flag in the stubbed
 * PlayerPrefs, runs Awake by reflection, then checks the static dev_release and the flag written
 * back.
 */
using System;
using UnityEngine;
using Xunit;

public class read_date_tests
{
	static DateTime now = DateTime.UtcNow;

	static void launch(int date, int month, int year, int stored)
	{
		// Set first so each case starts from its own flag, as PlayerPrefs is static and shared.
		PlayerPrefs.SetInt("dev_rel", stored);
		engine_calls.awake(new read_date { expected_date = date, expected_month = month, expected_year = year });
	}

	[Fact]
	public void date_check_at_start()
	{
		// The cases expect true only for dates on or before today.
		foreach (var (date, month, year, reached) in new[] {
			(now.Day, now.Month, now.Year, true),
			(now.Day + 1, now.Month, now.Year, false),
			(now.Day + 1, now.Month, now.Year - 1, true),
			(now.Day + 1, now.Month - 1, now.Year, true),
			(now.Day, now.Month - 1, now.Year + 1, false) })
		{
			launch(date, month, year, 0);
			Assert.Equal(reached, read_date.dev_release);
			Assert.Equal(reached ? 1 : 0, PlayerPrefs.GetInt("dev_rel"));
		}
	}

	[Fact]
	public void stored_release_skips_date_check()
	{
		// A date next year would fail the check, so true must come from the stored 1.
		launch(now.Day, now.Month, now.Year + 1, 1);
		Assert.True(read_date.dev_release);
	}
}
