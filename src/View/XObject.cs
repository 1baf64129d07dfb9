namespace LanvoNix.View
{
}
