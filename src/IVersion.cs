namespace LanvoNix
{
	/// <summary>
	/// Contract exposing an active flag and settable version text.
	/// </summary>
	public interface IVersion
	{
		bool IsActive { get; }
		string TextVersion { get; set; }
	}
}
