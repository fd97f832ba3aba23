/// <summary>
/// Message codes numbered in gapped groups, 1–3, 10 and 20–21, with Reserved at 255.
/// </summary>
public enum EditorMessage
{
	Invalid = 0,
	Hello = 1,
	GyroSettings = 2,
	ScreenOrientation = 3,
	ScreenStream = 10,
	WebCamStartStream = 20,
	WebCamStopStream = 21,
	Reserved = 255,
}
