/*
 * Awake publishes the newest instance through the static Instance field.
 */
using UnityEngine;

public class LoadingScreen : MonoBehaviour
{
	public static LoadingScreen Instance;
	public static AsyncOperation operationStatus;
	public bool isLoadingMission;

	void Awake()
	{
		Instance = this;
	}
}
