/// <summary>
/// Message codes stored as a byte, so every value fits 0–255, and Reserved takes 255.
/// </summary>
public enum RemoteMessage : byte
{
	Invalid = 0,
	Hello = 1,
	Options = 2,
	GyroSettings = 3,
	DeviceOrientation = 4,
	TouchInput = 10,
	AccelerometerInput = 11,
	TrackBallInput = 12,
	Key = 13,
	GyroInput = 14,
	WebCamDeviceList = 20,
	WebCamStream = 21,
	Reserved = 255,
}
