using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2700.Unit.Summary;
using static LanvoNix.Modbus.A2700.Unit.Summary.StuffUnitSummaryMotor;

namespace LanvoNix.View.A2700.Summary
{
}
