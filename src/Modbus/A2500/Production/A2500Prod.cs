using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.Modbus.A2500.Production
{
    /// <summary>
    /// Production (calibration) record of the main unit or of one module.
    /// </summary>
    public sealed class StuffProdData
    {
        public string IPAddress { get; set; }
        public ushort ModuleID { get; set; }
        public string Model { get; set; }
        public string Utc { get; set; }
        public string Tag { get; set; }
    }

    public sealed class A2500Prod
    {
        private readonly IModbus _client;
        private A2500Prod(IModbus client) => _client = client;

        public static implicit operator A2500Prod(TamperedModbus device) => device == null ? null : new A2500Prod(device);

        /// <summary>
        /// The main unit (id 100) first, then every identified module in id order.
        /// </summary>
        public List<StuffProdData> GetProdData()
        {
            var modules = _client.GetData<StuffUnitInfo>(id => new BizStuffUnitInfo(id))
                .Where(f => f != null && f.OperState != ModuleOperState.Unidentified)
                .Select(f => new { f.ModuleID, f.Model })
                .ToList();
            var listBiz = new List<BizProdData> { new BizProdData(100, "Accura 2500") };
            listBiz.AddRange(modules.Select(f => new BizProdData(f.ModuleID, f.Model)));
            return _client.GetData(listBiz.Cast<IBizGetter<StuffProdData>>().ToList());
        }
    }
}
