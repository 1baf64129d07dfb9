/*
 * Pairs an address string with an unsigned product code, plus a free object Tag.
 */
namespace LanvoNix.Main.Biz.Setup
{
	using System;

	public class AddressWithCode
	{
		public string Address { get; set; }
		public uint ProductCode { get; set; }
		public Object Tag { get; set; }

		/// <summary>
		/// Defaults to an empty address and code zero.
		/// </summary>
		public AddressWithCode() : this(string.Empty, 0)
		{
			// Do nothing
		}

		public AddressWithCode(string addr, uint code)
		{
			this.Address = addr;
			this.ProductCode = code;
		}
	}
}
