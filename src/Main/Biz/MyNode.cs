using System;

namespace LanvoNix.Main.Biz
{
    /// <summary>
    /// The device behind a leaf of the location tree. Two nodes are equal when address, alias and
    /// levels match, so the tree keeps a leaf whose row did not change; the connection flag is
    /// not part of it.
    /// </summary>
    public class MyNode : IEquatable<MyNode>
    {
        public string IPAddress { get; set; } = string.Empty;
        public string Alias { get; set; } = string.Empty;
        public string Level1 { get; set; } = string.Empty;
        public string Level2 { get; set; } = string.Empty;
        public string Level3 { get; set; } = string.Empty;
        public string Level4 { get; set; } = string.Empty;
        public bool IsConnected { get; set; }

        public bool Equals(MyNode other)
        {
            return other != null && IPAddress == other.IPAddress && Alias == other.Alias
                && Level1 == other.Level1 && Level2 == other.Level2 && Level3 == other.Level3 && Level4 == other.Level4;
        }

        public override bool Equals(object obj) => Equals(obj as MyNode);

        public override int GetHashCode() => (IPAddress ?? string.Empty).GetHashCode() ^ (Alias ?? string.Empty).GetHashCode();
    }
}
