// Stand-in for the YY voice SDK: there is no voice service on this machine, so the SDK starts signed out and
// playing a voice message only logs the request; voice messages in chat text are read from their JSON.
using System;
using System.Text.Json;
using UnityEngine;

public static class YYPlugin
{
	public static void InitYYSDK(bool isDebug)
	{
		Debug.Log("YY voice SDK: no voice service here; voice chat stays off");
	}

	public static void PlayOnlineAudio(string url, Action onStart, Action onFinish)
	{
		Debug.Log("YY voice SDK: cannot play " + url + " (no voice service)");
	}

	public static YYVoiceData ToObject(string json) =>
		JsonSerializer.Deserialize<YYVoiceData>(json, new JsonSerializerOptions { IncludeFields = true });
}
