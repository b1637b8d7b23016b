/// <summary>
/// Ad types are plain ints; only the banner is named.
/// </summary>
public enum AdType
{
	BANNER = 0
}
