/*
 * Loads each key=value argument into PlayerPrefs, numbers as ints, then runs LoadingScreen's Awake
 * and Transit's Start.
 */
using UnityEngine;

foreach (string arg in args)
{
	var pair = arg.Split('=');
	if (int.TryParse(pair[1], out int value)) PlayerPrefs.SetInt(pair[0], value);
	else PlayerPrefs.SetString(pair[0], pair[1]);
}
new LoadingScreen().SendMessage("Awake");
new Transit().SendMessage("Start");
