using System.Collections.Generic;
using LanvoNix.Modbus.Serial;

namespace LanvoNix.Modbus.A2750LM.Info
{
    /// <summary>
    /// Identity of the A2750LM main unit (LM), its display (LD) and its logic program, as shown by
    /// the A2750LM/D Information screen.
    /// </summary>
    public class StuffLMainInfo
    {
        public string ProductSerialID { get; set; }
        public ProductType ProductType { get; set; }

        public OperState LMOperationState { get; set; }
        public ushort LMProductCode { get; set; }
        public string LMSerialNumber { get; set; }
        public ushort LMHardwareRevision { get; set; }
        public ModuleTypeLIO LMModuleType { get; set; }
        public ushort LMPowerType { get; set; }
        public ushort LMPcbVersion { get; set; }
        public ushort LMApplicationVersion { get; set; }
        public ushort LMBootloaderVersion { get; set; }
        public ushort LMModubsMapVersion { get; set; }
        public bool LMIsValid => LMOperationState == OperState.Operating || LMOperationState == OperState.Bootloader;

        public OperState LDOperationState { get; set; }
        public ushort LDProductCode { get; set; }
        public string LDSerialNumber { get; set; }
        public ushort LDHardwareRevision { get; set; }
        public ushort LDApplicationVersion { get; set; }
        public ushort LDKernelVersion { get; set; }
        public ushort LDBootloaderVersion { get; set; }
        public ushort LDPcbVersion { get; set; }
        public bool LDIsValid => LDOperationState == OperState.Operating || LDOperationState == OperState.Bootloader;

        public ushort LogicVersion { get; set; }
        public ushort BinaryFormatVersion { get; set; }
        public ushort MainPeriod { get; set; }
        public ushort NumOfPrograms { get; set; }
    }

    /// <summary>
    /// Registers 1..60: 1 product code, 2-9 product serial, 10 product type; LM at 11-30, LD at
    /// 31-50, logic at 51-54.
    /// </summary>
    public sealed class BizMainInfo : RegisterBlock, IBizGetterRtu<StuffLMainInfo>
    {
        public BizMainInfo() : base(1, 60) { }

        public StuffLMainInfo MakeStuff()
        {
            var b = Buffer;
            return new StuffLMainInfo
            {
                ProductSerialID = ToText(b, 1, 8),
                ProductType = (ProductType)b[9],
                LMOperationState = (OperState)b[10],
                LMProductCode = b[11],
                LMSerialNumber = ToText(b, 12, 8),
                LMHardwareRevision = b[20],
                LMModuleType = (ModuleTypeLIO)b[21],
                LMPowerType = b[22],
                LMPcbVersion = b[23],
                LMApplicationVersion = b[24],
                LMBootloaderVersion = b[25],
                LMModubsMapVersion = b[26],
                LDOperationState = (OperState)b[30],
                LDProductCode = b[31],
                LDSerialNumber = ToText(b, 32, 8),
                LDHardwareRevision = b[40],
                LDApplicationVersion = b[41],
                LDKernelVersion = b[42],
                LDBootloaderVersion = b[43],
                LDPcbVersion = b[44],
                LogicVersion = b[50],
                BinaryFormatVersion = b[51],
                MainPeriod = b[52],
                NumOfPrograms = b[53],
            };
        }
    }

    /// <summary>
    /// One A2750IO module of the chain.
    /// </summary>
    public class StuffLUnitInfoLIO
    {
        public ushort SubunitID { get; set; }
        public OperStateLIO OperationState { get; set; }
        public ModuleTypeLIO ModuleType { get; set; }
        public string SerialNumber { get; set; }
        public ushort ApplicationVersion { get; set; }
        public ushort BootloaderVersion { get; set; }
        public ushort HardwareRevision { get; set; }
        public ushort PcbVersion { get; set; }
    }

    /// <summary>
    /// Module table from 400: 16 entries of 16 registers (id, state, type, serial 8, app, boot,
    /// hardware, pcb); an entry whose state is Unidentified is no module.
    /// </summary>
    public sealed class BizLUnitiInforID : RegisterBlock, IBizGetterRtu<List<StuffLUnitInfoLIO>>
    {
        const int Count = 16, Size = 16;

        public BizLUnitiInforID() : base(400, Count * Size) { }

        public List<StuffLUnitInfoLIO> MakeStuff()
        {
            var list = new List<StuffLUnitInfoLIO>();
            for (int i = 0; i < Count; i++)
            {
                int o = i * Size;
                if ((OperStateLIO)Buffer[o + 1] == OperStateLIO.Unidentified) continue;
                list.Add(new StuffLUnitInfoLIO
                {
                    SubunitID = Buffer[o],
                    OperationState = (OperStateLIO)Buffer[o + 1],
                    ModuleType = (ModuleTypeLIO)Buffer[o + 2],
                    SerialNumber = ToText(Buffer, o + 3, 8),
                    ApplicationVersion = Buffer[o + 11],
                    BootloaderVersion = Buffer[o + 12],
                    HardwareRevision = Buffer[o + 13],
                    PcbVersion = Buffer[o + 14],
                });
            }
            return list;
        }
    }
}
