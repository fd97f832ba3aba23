/*
 * Setting enumerations for image effects. Most number from 0, but Dof34QualitySetting,
 * DofBlurriness and DofResolution start above 0, so their default value, 0, names no member.
 */
namespace UnitySampleAssets.ImageEffects
{
	public enum AAMode
	{
		FXAA2 = 0,
		FXAA3Console = 1,
		FXAA1PresetA = 2,
		FXAA1PresetB = 3,
		NFAA = 4,
		SSAA = 5,
		DLAA = 6,
	}

	public enum BloomScreenBlendMode
	{
		Screen = 0,
		Add = 1,
	}

	/// <summary>
	/// As a flags enum, BackgroundAndForeground (3) equals Background | Foreground, that is 1 | 2.
	/// </summary>
	[System.Flags]
	public enum BokehDestination
	{
		Background = 1,
		Foreground = 2,
		BackgroundAndForeground = 3,
	}

	public enum ColorCorrectionMode
	{
		Simple = 0,
		Advanced = 1,
	}

	public enum Dof34QualitySetting
	{
		OnlyBackground = 1,
		BackgroundAndForeground = 2,
	}

	public enum DofBlurriness
	{
		Low = 1,
		High = 2,
		VeryHigh = 4,
	}

	/// <summary>
	/// The numbers rise as the named resolution falls: High is 2, Low is 4.
	/// </summary>
	public enum DofResolution
	{
		High = 2,
		Medium = 3,
		Low = 4,
	}

	public enum HDRBloomMode
	{
		Auto = 0,
		On = 1,
		Off = 2,
	}

	public enum LensflareStyle34
	{
		Ghosting = 0,
		Anamorphic = 1,
		Combined = 2,
	}

	public enum ShaftsScreenBlendMode
	{
		Screen = 0,
		Add = 1,
	}

	public enum SunShaftsResolution
	{
		Low = 0,
		Normal = 1,
		High = 2,
	}

	public enum TweakMode34
	{
		Basic = 0,
		Complex = 1,
	}
}
