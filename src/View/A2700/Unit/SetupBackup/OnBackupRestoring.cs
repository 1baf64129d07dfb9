namespace LanvoNix.View.A2700.Unit.SetupBackup
{
    /// <summary>
    /// 채널 무관하게 설정 백업.@THIS_RELEASE
    /// </summary> 
    public delegate void OnBackup(ushort id);
    
    /// <summary>
    /// 선택된 채널에 대해 설정 복원.@THIS_RELEASE
    /// </summary>
    /// <param name="id"></param>
    public delegate void OnRestore(ushort id, ushort ratingCurrent);
}
