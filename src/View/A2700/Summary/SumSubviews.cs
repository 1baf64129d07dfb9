using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main.Summary;
using LanvoNix.Modbus.A2700.Unit.Summary;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.Util;

namespace LanvoNix.View.A2700.Summary
{
    public abstract class SumMotorCardPlain : CardPlain<StuffUnitSummaryMotor, SumMotorWatch>
    {
        protected SumMotorCardPlain(string format) : base(format) { }

        public void Apply(StuffUnitSummaryMotor sub)
        {
            if (sub != null) ShowValues(sub.SubunitID, sub);
        }
    }

    public class SumMotorSubviewP : SumMotorCardPlain { public SumMotorSubviewP() : base("Daldadex 2750P[ ID:{0} ]") { } }
    public class SumMotorSubviewPC : SumMotorCardPlain { public SumMotorSubviewPC() : base("Daldadex 2750PC[ ID:{0} ]") { } }
    public class SumMotorSubviewPH : SumMotorCardPlain { public SumMotorSubviewPH() : base("Daldadex 2750PH[ ID:{0} ]") { } }
    public class SumMotorSubviewPCINV : SumMotorCardPlain { public SumMotorSubviewPCINV() : base("Daldadex 2750PC-INV[ ID:{0} ]") { } }
    public class SumMotorSubviewPCVOL : SumMotorCardPlain { public SumMotorSubviewPCVOL() : base("Daldadex 2750PC-VOL[ ID:{0} ]") { } }

    /// <summary>
    /// The main unit's card: its dip/swell alarms and a Reset button for them.
    /// </summary>
    public class SumMeasSubviewMain : CardPlain<StuffMainSummaryMeasure, SumMeasWatchMain>
    {
        readonly UserButtonTrail ubReset = new UserButtonTrail { Text = "Reset" };

        public Action<ushort> ApplyAlarmReset { get; set; }
        public Action<ushort> FeedBackAlarmReset { get; set; }

        public SumMeasSubviewMain() : base("A2700 Main")
        {
            ubReset.SetBounds(PlainRows.MARGIN, Bottom0, 90, 26);
            Controls.Add(ubReset);
            Height = Bottom0 + 32;
            ubReset.Click += (s, e) =>
            {
                if (MessageBox2.Show(SumMeasCommon.MESSAGE_4, SumMeasCommon.CAPTION, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                ApplyAlarmReset?.Invoke(SubunitID);
                FeedBackAlarmReset?.Invoke(SubunitID);
            };
        }

        public void Apply(StuffMainSummaryMeasure sub)
        {
            if (sub != null) ShowValues(0, sub);
        }
    }

    /// <summary>
    /// A motor unit's card with its control buttons: RUN1, RUN2, STOP and Reset, each sent after a
    /// confirmation, then followed up by the screen's feedback watch.
    /// </summary>
    public abstract class SumMeasCardPlain : CardPlain<StuffUnitSummaryMeasure, SumMeasWatchUnit>
    {
        readonly UserButtonTrail ubRun1 = new UserButtonTrail { Text = "RUN1" };
        readonly UserButtonTrail ubRun2 = new UserButtonTrail { Text = "RUN2" };
        readonly UserButtonTrail ubStop = new UserButtonTrail { Text = "STOP" };
        readonly UserButtonTrail ubReset = new UserButtonTrail { Text = "Reset" };
        protected int Bottom1 { get; }

        public Action<ushort, CommandMotorControlType> ApplyMotorControl { get; set; }
        public Action<ushort> FeedBackMotorControl { get; set; }
        public Func<ushort, bool> IsPendingMotorControl { get; set; }
        public Action<ushort> ApplyFaultReset { get; set; }
        public Action<ushort> FeedBackFaultReset { get; set; }
        public Action<Control, UserBlinkStyle> LinkToBlinker { get; set; }

        protected SumMeasCardPlain(string format) : base(format)
        {
            var x = PlainRows.MARGIN;
            foreach (var b in new[] { ubRun1, ubRun2, ubStop, ubReset })
            {
                b.SetBounds(x, Bottom0, 80, 26);
                Controls.Add(b);
                x += 80 + PlainRows.MARGIN;
            }
            Bottom1 = Bottom0 + 32;
            Height = Bottom1;
            ubRun1.Click += (s, e) => SendControl(CommandMotorControlType.RUN1, SumMeasCommon.MESSAGE_1);
            ubRun2.Click += (s, e) => SendControl(CommandMotorControlType.RUN2, SumMeasCommon.MESSAGE_2);
            ubStop.Click += (s, e) => SendControl(CommandMotorControlType.STOP, SumMeasCommon.MESSAGE_3);
            ubReset.Click += (s, e) =>
            {
                if (MessageBox2.Show(SumMeasCommon.MESSAGE_4, SumMeasCommon.CAPTION, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                ApplyFaultReset?.Invoke(SubunitID);
                FeedBackFaultReset?.Invoke(SubunitID);
            };
        }

        void SendControl(CommandMotorControlType command, string message)
        {
            if (ApplyMotorControl == null) return;
            if (IsPendingMotorControl?.Invoke(SubunitID) == true) return;
            if (MessageBox2.Show(message, SumMeasCommon.CAPTION, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            EnableButtons(false);
            ApplyMotorControl(SubunitID, command);
            FeedBackMotorControl?.Invoke(SubunitID);
        }

        public void EnableButtons(bool enabled)
        {
            ubRun1.Enabled = ubRun2.Enabled = ubStop.Enabled = enabled;
        }

        public void Apply(StuffUnitSummaryMeasure sub)
        {
            if (sub != null) ShowValues(sub.SubunitID, sub);
        }
    }

    public class SumMeasSubviewP : SumMeasCardPlain { public SumMeasSubviewP() : base("Daldadex 2750P[ ID:{0} ]") { } }
    public class SumMeasSubviewPC : SumMeasCardPlain { public SumMeasSubviewPC() : base("Daldadex 2750PC[ ID:{0} ]") { } }
    public class SumMeasSubviewPCACB : SumMeasCardPlain { public SumMeasSubviewPCACB() : base("Daldadex 2750PC-ACB[ ID:{0} ]") { } }
    public class SumMeasSubviewPH : SumMeasCardPlain { public SumMeasSubviewPH() : base("Daldadex 2750PH[ ID:{0} ]") { } }
    public class SumMeasSubviewPCDCH : SumMeasCardPlain { public SumMeasSubviewPCDCH() : base("Daldadex 2750DCH[ ID:{0} ]") { } }

    /// <summary>
    /// The card of a unit with an inverter module: also the inverter frequency, set with Set
    /// (Set + Save also writes it to the flash).
    /// </summary>
    public class SumMeasSubviewPCINV : SumMeasCardPlain
    {
        readonly UserTextBox utbFreq = new UserTextBox();
        readonly UserButtonTrail ubSet = new UserButtonTrail { Text = "Set" };
        readonly UserButtonTrail ubSave = new UserButtonTrail { Text = "Set + Save" };

        public Action<ushort, ushort, bool> ApplyChangeFreq { get; set; }

        public SumMeasSubviewPCINV() : base("Daldadex 2750PC-INV[ ID:{0} ]")
        {
            utbFreq.SetBounds(PlainRows.MARGIN, Bottom1, 100, 24);
            ubSet.SetBounds(PlainRows.MARGIN * 2 + 100, Bottom1, 80, 26);
            ubSave.SetBounds(PlainRows.MARGIN * 3 + 180, Bottom1, 100, 26);
            Controls.AddRange(new Control[] { utbFreq, ubSet, ubSave });
            Height = Bottom1 + 32;
            utbFreq.AddBindings(ViewSource.InverterFreq, Main._Constants.ExprUtb, new Parsers.ProviderUshort());
            ubSet.Click += (s, e) => SetFreq(false);
            ubSave.Click += (s, e) => SetFreq(true);
        }

        void SetFreq(bool writeFlash)
        {
            if (!(ViewSource.InverterFreq.Parameter is ushort freq)) return;
            ApplyChangeFreq?.Invoke(SubunitID, freq, writeFlash);
        }
    }
}
