/*
 * Shows one panel of meter measurement settings (voltage, current, demand, power and per-phase
 * polarity and direction), bound to a single watch object, and reads, compares or writes them on a
 * list of Modbus TCP devices. InitializeBinding fills each combo box from an enum and binds every
 * editor to one watch property under its section header. Apply, Refresh and Compare each take
 * _syncObject, disable their button and show the spinner. They then pass _ipList (or a subset),
 * _watch and GetLambda/SetLambda to the WatchableHandler for Alias, and a completion callback
 * writes the status line and restores the controls. Choosing a wiring mode enables or greys out
 * the phase controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.Modbus.SharedV2;
using System.Threading.Tasks;
using LanvoNix.View.Parsers;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A3500E.Main
{
    [ToolboxItem(false)]
    public partial class MainMeasurementSetupView : UserControl, IPollableAlias, IPollable, IReporterAlias
    {
        /// <summary>
        /// Selects the handler, goes into every TamperedModbus built in GetLambda and SetLambda,
        /// and is carried in the reporting event, so it should be set before any operation runs.
        /// </summary>
        public DaldadexType Alias { get; set; }

        /// <summary>
        /// Holds one watchable per setting; the bindings, the handler calls and the wiring-mode
        /// logic all share this one instance.
        /// </summary>
        private readonly A3700N.Main.MainMeasurementSetupWatch _watch;

        /// <summary>
        /// Label text colour for phase controls that the current wiring mode switches off.
        /// </summary>
        private readonly Color ColorDisabled = Color.FromArgb(162, 172, 184);

        /// <summary>
        /// Label text colour for enabled phase controls; it matches the ForeColor the designer
        /// gives the whole view.
        /// </summary>
        private readonly Color ColorEnabled = Color.FromArgb(34, 41, 59);

        /// <summary>
        /// Held while an operation is being started and while the view removes itself, so a close
        /// cannot interleave with the start of Apply, Refresh or Compare.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Shared by all three operations, so the "#n" in the status line counts every completed
        /// run of any kind.
        /// </summary>
        private int _count;

        /// <summary>
        /// Target device addresses; AssignMany replaces this list rather than changing it in place.
        /// </summary>
        private List<string> _ipList;

        private bool _isUserDisposable;

        /// <summary>
        /// Setting this also shows or hides the close button, which the designer starts hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Raised after an Apply that changed something, once the view has been refreshed; it
        /// carries the addresses reported as successful.
        /// </summary>
        public event EventHandler<SharedAliasEventArgs> OnReporting;

        /// <summary>
        /// InitializeComponent must run first, because InitializeBinding reads the designer's
        /// controls and section header texts, and it also needs _watch to exist.
        /// </summary>
        public MainMeasurementSetupView()
        {
            InitializeComponent();
            _watch = new A3700N.Main.MainMeasurementSetupWatch();
            _ipList = new List<string>();
            InitializeBinding();
        }

        /// <summary>
        /// Returns false and keeps the old list when the new list holds the same addresses in the
        /// same order; a reordered list counts as a change. The list is copied, so later edits to
        /// the caller's list have no effect here.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_ipList.SequenceEqual(addressList))
            {
                return false;
            }

            _ipList = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// With no argument this writes to every address in _ipList; the retry path passes only the
        /// failed addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var watch = _watch;
            var ltemp = ipAddrApply ?? _ipList;
            // True when the target set leaves out some address of _ipList, for example {A,B,C}
            // against a retry of {B}. A full apply always gives false, because ltemp is _ipList
            // itself.
            var isLocalMasked = _ipList.Except(ltemp).Any();
            lock (_syncObject)
            {
                // RunSynchronously executes these UI changes right away on the calling thread,
                // before the handler is started.
                new Task(delegate
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                WatchableHandler.From(Alias).ApplyChanges(ltemp, watch, GetLambda, SetLambda, isLocalMasked, delegate (TimeSpan ts, XBatchResult result, bool isChanged)
                {
                    // Produces text such as "Apply | #4 | HH:mm:ss | 120 ms"; the duration is
                    // rounded to whole milliseconds, so 119.6 shows as 120.
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubApply.Enabled = true;
                    ubApply.Focus();
                    userLoading.Visible = false;
                    // When isChanged is false, only the button and spinner are restored: there is
                    // no refresh, popup or report.
                    if (isChanged)
                    {
                        if (result.Fail.Count > 0)
                        {
                            var panelRetryAlter = new PanelRetryAlter
                            {
                                BatchResult = result
                            };
                            var formPopupBox = new FormPopupBox
                            {
                                Ctrl = panelRetryAlter,
                                StartPosition = FormStartPosition.CenterParent
                            };
                            // Answering Yes retries by calling ApplyMany again with only the
                            // failed addresses, which makes isLocalMasked true in that call. Any
                            // other answer keeps the partial result and goes on as in the
                            // all-succeeded case.
                            if (formPopupBox.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                // Reads back the addresses that were written and reports only the
                                // successful ones.
                                WatchableHandler.From(Alias).Refresh(ltemp, watch, GetLambda);
                                this.OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, SharedCategory.MainMeasurementSetup, result.Successful));
                            }
                        }
                        else
                        {
                            WatchableHandler.From(Alias).Refresh(ltemp, watch, GetLambda);
                            this.OnReporting?.Invoke(this, new SharedAliasEventArgs(Alias, SharedCategory.MainMeasurementSetup, result.Successful));
                        }
                    }
                }, WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Reads the settings from every address in _ipList into _watch through GetLambda; unlike
        /// Apply, it has no retry and raises no report.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(delegate
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                WatchableHandler.From(Alias).Refresh(_ipList, _watch, GetLambda, delegate (TimeSpan ts)
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubReset.Enabled = true;
                    userLoading.Visible = false;
                });
            }
        }

        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(delegate
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                // The title text of the view, "Measurement Setup", is passed to the compare call.
                WatchableHandler.From(Alias).Compare(_ipList, _watch, GetLambda, delegate (TimeSpan ts)
                {
                    usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        /// <summary>
        /// Each combo box and its binding provider use the same formatter, so the displayed strings
        /// match in both places. Voltage phase uses ToDisplayString(true) and current phase uses
        /// ToDisplayString(false). DemandPowerType, Polarity, PhaseDirection and RotatingSequence
        /// are shown through ToString.
        /// </summary>
        private void InitializeBinding()
        {
            cboWiringMode.InitializeEnums(delegate (Modbus.A3700N.Main.WiringMode f)
            {
                return f.ToDisplayString();
            });
            cboTddReference.InitializeEnums(delegate (Modbus.A3700N.Main.TddReference f)
            {
                return f.ToDisplayString();
            });
            cboDemandSyncMode.InitializeEnums(delegate (Modbus.A3700N.Main.DemandSyncMode f)
            {
                return f.ToDisplayString();
            });
            cboDemandPowerType.InitializeEnums(delegate (Modbus.A3700N.Main.DemandPowerType f)
            {
                return f.ToString();
            });
            cboPhasePowerCalc.InitializeEnums(delegate (Modbus.A3700N.Main.PhasePowerCalc f)
            {
                return f.ToDisplayString();
            });
            cboTotalPowerCalc.InitializeEnums(delegate (Modbus.A3700N.Main.TotalPowerCalc f)
            {
                return f.ToDisplayString();
            });
            cboPowerFactorSign.InitializeEnums(delegate (Modbus.A3700N.Main.SignType f)
            {
                return f.ToDisplayString();
            });
            cboPowerFactorNoLoad.InitializeEnums(delegate (Modbus.A3700N.Main.PowerFactorNoLoad f)
            {
                return f.ToDisplayString();
            });
            cboReactivePowerSign.InitializeEnums(delegate (Modbus.A3700N.Main.SignType f)
            {
                return f.ToDisplayString();
            });
            cboVoltPhase.InitializeEnums((PhaseSelection f) => f.ToDisplayString(true));
            cboCurrPhase.InitializeEnums((PhaseSelection f) => f.ToDisplayString(false));
            cboVoltPolarityA.InitializeEnums(delegate (Modbus.A3700N.Polarity f)
            {
                return f.ToString();
            });
            cboVoltPolarityB.InitializeEnums(delegate (Modbus.A3700N.Polarity f)
            {
                return f.ToString();
            });
            cboVoltPolarityC.InitializeEnums(delegate (Modbus.A3700N.Polarity f)
            {
                return f.ToString();
            });
            cboCurrDirectionA.InitializeEnums(delegate (PhaseDirection f)
            {
                return f.ToString();
            });
            cboCurrDirectionB.InitializeEnums(delegate (PhaseDirection f)
            {
                return f.ToString();
            });
            cboCurrDirectionC.InitializeEnums(delegate (PhaseDirection f)
            {
                return f.ToString();
            });
            cboRotatingSeq.InitializeEnums(delegate (Modbus.A3700N.Main.RotatingSequence f)
            {
                return f.ToString();
            });

            // Text boxes bind their Text to the watch Parameter and their BackColor to the watch
            // BackColor; the two flags differ between the value pair and the colour pair.
            var expressions = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>((UserTextBox c) => c.Text, (XObject i) => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>((UserTextBox c) => c.BackColor, (XObject i) => i.BackColor, false, false)
            };
            // Same pairing for combo boxes, but the value goes through SelectedValue, so it is the
            // enum value and not the displayed string.
            var comboExpressions = new List<ExpressionPair<ComboBox>>
            {
                new ExpressionPair<ComboBox>((ComboBox c) => c.SelectedValue, (XObject i) => i.Parameter, true, true),
                new ExpressionPair<ComboBox>((ComboBox c) => c.BackColor, (XObject i) => i.BackColor, false, false)
            };

            // Every binding gets the watch property, the editor, its caption label, the section
            // header text and a provider. Enum providers take a starting enum value and, in most
            // cases, the formatter.
            BizBinding.AddBindings(_watch.WiringMode, comboExpressions, cboWiringMode, uslWiringMode, usSubVoltage.Text, new ProviderEnum<Modbus.A3700N.Main.WiringMode>(Modbus.A3700N.Main.WiringMode.Wiring3P4W, (Modbus.A3700N.Main.WiringMode f) => f.ToDisplayString()));
            // Each numeric provider takes three numbers whose meaning is defined by ProviderUshort
            // or ProviderUint. TddNominalCurrent and ThermalDemandRespIndex are the only providers
            // whose first number is 0.
            BizBinding.AddBindings(_watch.VoltageMinMeasure, expressions, utbVoltMinMeas, uslVoltMinMeas, usSubVoltage.Text, new ProviderUshort(1, 10, 5));
            BizBinding.AddBindings(_watch.VoltagePrimary, expressions, utbVoltPrimary, uslVoltPrimary, usSubVoltage.Text, new ProviderUint(1u, 999999u, 380u));
            BizBinding.AddBindings(_watch.VoltageSecondary, expressions, utbVoltSecondary, uslVoltSecondary, usSubVoltage.Text, new ProviderUshort(1, 999, 380));
            BizBinding.AddBindings(_watch.RefVoltage, expressions, utbRefVolt, uslRefVolt, usSubVoltage.Text, new ProviderUint(1u, 999999u, 380u));
            BizBinding.AddBindings(_watch.VoltagePhaseSelection, comboExpressions, cboVoltPhase, uslVoltPhase, usSubVoltage.Text, new ProviderEnum<PhaseSelection>(default(PhaseSelection), (PhaseSelection f) => f.ToDisplayString(true)));
            BizBinding.AddBindings(_watch.RotatingSequence, comboExpressions, cboRotatingSeq, uslRotatingSeq, usSubVoltage.Text, new ProviderEnum<Modbus.A3700N.Main.RotatingSequence>(Modbus.A3700N.Main.RotatingSequence.Positive, (Modbus.A3700N.Main.RotatingSequence f) => f.ToString()));

            BizBinding.AddBindings(_watch.CurrentReference, expressions, utbReferenceCurrent, uslReferenceCurrent, usSubCurrent.Text, new ProviderUint(1u, 99999u, 50u));
            BizBinding.AddBindings(_watch.CurrentPrimary, expressions, utbCurrPrimary, uslCurrPrimary, usSubCurrent.Text, new ProviderUint(1u, 99999u, 50u));
            BizBinding.AddBindings(_watch.CurrentSecondary, expressions, utbCurrSecondary, uslCurrSecondary, usSubCurrent.Text, new ProviderUshort(1, 99, 5));
            BizBinding.AddBindings(_watch.CurrentMinMeasure, expressions, utbCurrMinMeas, uslCurrMinMeas, usSubCurrent.Text, new ProviderUshort(1, 100, 5));
            BizBinding.AddBindings(_watch.TddNominalCurrent, expressions, utbTddNominalCurr, uslTddNominalCurr, usSubCurrent.Text, new ProviderUint(0u, 99999u, 0u));
            BizBinding.AddBindings(_watch.TddReferenceSelection, comboExpressions, cboTddReference, uslTddReference, usSubCurrent.Text, new ProviderEnum<Modbus.A3700N.Main.TddReference>(Modbus.A3700N.Main.TddReference.PeakDemandCurrent, (Modbus.A3700N.Main.TddReference f) => f.ToDisplayString()));
            BizBinding.AddBindings(_watch.CurrentPhaseSelection, comboExpressions, cboCurrPhase, uslCurrPhase, usSubCurrent.Text, new ProviderEnum<PhaseSelection>(default(PhaseSelection), (PhaseSelection f) => f.ToDisplayString(false)));

            BizBinding.AddBindings(_watch.DemandSyncMode, comboExpressions, cboDemandSyncMode, uslDemandSyncMode, usSubDemand.Text, new ProviderEnum<Modbus.A3700N.Main.DemandSyncMode>(Modbus.A3700N.Main.DemandSyncMode.Hourly, (Modbus.A3700N.Main.DemandSyncMode f) => f.ToDisplayString()));
            BizBinding.AddBindings(_watch.DemandSubIntervalNum, expressions, utbDemandSubIntervalNum, uslDemandSubIntervalNum, usSubDemand.Text, new ProviderUshort(1, 12, 1));
            BizBinding.AddBindings(_watch.DemandSubInterval, expressions, utbDemandSubInterval, uslDemandSubInterval, usSubDemand.Text, new ProviderUshort(1, 60, 15));
            BizBinding.AddBindings(_watch.ThermalDemandRespIndex, expressions, utbThermalDemandRespIndex, uslThermalDemandRespIndex, usSubDemand.Text, new ProviderUshort(0, 100, 90));
            // This provider and the six in the Phase section get no formatter, in line with their
            // combo boxes showing ToString.
            BizBinding.AddBindings(_watch.DemandPowerType, comboExpressions, cboDemandPowerType, uslDemandPowerType, usSubDemand.Text, new ProviderEnum<Modbus.A3700N.Main.DemandPowerType>(Modbus.A3700N.Main.DemandPowerType.Received));

            BizBinding.AddBindings(_watch.PhasePowerCalc, comboExpressions, cboPhasePowerCalc, uslPhasePowerCalc, usSubPower.Text, new ProviderEnum<Modbus.A3700N.Main.PhasePowerCalc>(Modbus.A3700N.Main.PhasePowerCalc.RMS, (Modbus.A3700N.Main.PhasePowerCalc f) => f.ToDisplayString()));
            BizBinding.AddBindings(_watch.TotalPowerCalc, comboExpressions, cboTotalPowerCalc, uslTotalPowerCalc, usSubPower.Text, new ProviderEnum<Modbus.A3700N.Main.TotalPowerCalc>(Modbus.A3700N.Main.TotalPowerCalc.Vector, (Modbus.A3700N.Main.TotalPowerCalc f) => f.ToDisplayString()));
            BizBinding.AddBindings(_watch.PowerFactorNoLoad, comboExpressions, cboPowerFactorNoLoad, uslPowerFactorNoLoad, usSubPower.Text, new ProviderEnum<Modbus.A3700N.Main.PowerFactorNoLoad>(Modbus.A3700N.Main.PowerFactorNoLoad.Display1, (Modbus.A3700N.Main.PowerFactorNoLoad f) => f.ToDisplayString()));
            BizBinding.AddBindings(_watch.PowerFactorSign, comboExpressions, cboPowerFactorSign, uslPowerFactorSign, usSubPower.Text, new ProviderEnum<Modbus.A3700N.Main.SignType>(Modbus.A3700N.Main.SignType.Signed, (Modbus.A3700N.Main.SignType f) => f.ToDisplayString()));
            BizBinding.AddBindings(_watch.ReactivePowerSign, comboExpressions, cboReactivePowerSign, uslReactivePowerSign, usSubPower.Text, new ProviderEnum<Modbus.A3700N.Main.SignType>(Modbus.A3700N.Main.SignType.Signed, (Modbus.A3700N.Main.SignType f) => f.ToDisplayString()));

            // Every polarity and direction starts from the enum's default value, not from a named
            // member.
            BizBinding.AddBindings(_watch.VoltagePolarityA, comboExpressions, cboVoltPolarityA, uslVoltPolarityA, usSubPhase.Text, new ProviderEnum<Modbus.A3700N.Polarity>(default(Modbus.A3700N.Polarity)));
            BizBinding.AddBindings(_watch.VoltagePolarityB, comboExpressions, cboVoltPolarityB, uslVoltPolarityB, usSubPhase.Text, new ProviderEnum<Modbus.A3700N.Polarity>(default(Modbus.A3700N.Polarity)));
            BizBinding.AddBindings(_watch.VoltagePolarityC, comboExpressions, cboVoltPolarityC, uslVoltPolarityC, usSubPhase.Text, new ProviderEnum<Modbus.A3700N.Polarity>(default(Modbus.A3700N.Polarity)));
            BizBinding.AddBindings(_watch.CurrentDirectionA, comboExpressions, cboCurrDirectionA, uslCurrDirectionA, usSubPhase.Text, new ProviderEnum<PhaseDirection>(default(PhaseDirection)));
            BizBinding.AddBindings(_watch.CurrentDirectionB, comboExpressions, cboCurrDirectionB, uslCurrDirectionB, usSubPhase.Text, new ProviderEnum<PhaseDirection>(default(PhaseDirection)));
            BizBinding.AddBindings(_watch.CurrentDirectionC, comboExpressions, cboCurrDirectionC, uslCurrDirectionC, usSubPhase.Text, new ProviderEnum<PhaseDirection>(default(PhaseDirection)));
        }

        /// <summary>
        /// Creates a new TamperedModbus for each call on the client the handler supplies, then
        /// reads the whole measurement setup as one StuffMainMeasurementSetup.
        /// </summary>
        private Modbus.A3700N.Main.StuffMainMeasurementSetup GetLambda(ModbusTcpClient d)
        {
            Modbus.A3700N.A3700NMain aM = new Modbus.A3700N.TamperedModbus(Alias, d);
            return aM.GetMainMeasurementSetup();
        }

        /// <summary>
        /// Runs the two unlock calls, control and then setup, before writing the setup block on the
        /// same wrapper instance.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, Modbus.A3700N.Main.StuffMainMeasurementSetup r)
        {
            Modbus.A3700N.A3700NMain aM = new Modbus.A3700N.TamperedModbus(Alias, d);
            aM.UnlockControl();
            aM.UnlockSetup();
            aM.SetMainMeasurementSetup(r);
        }

        /// <summary>
        /// The warning must be answered Yes and the password check must return OK; either refusal
        /// ends the click without writing anything.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
            {
                return;
            }

            if (MessageBox2.CheckPassword() != DialogResult.OK)
            {
                return;
            }

            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            // Focus moves to the Apply button before the refresh starts.
            ubApply.Focus();
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        /// <summary>
        /// Does nothing unless the view sits directly in a Panel, so the close button has no effect
        /// when the view is hosted in any other container.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            if (!(Parent is Panel parent))
            {
                return;
            }

            // Removal and Dispose happen under the same lock that guards the start of the
            // operations.
            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Reads the mode from the watch and not from the combo box, so it relies on the binding
        /// having already stored the new selection. A Parameter that is not a WiringMode, or a mode
        /// with no case below, leaves every control as it was.
        /// </summary>
        private void cboWiringMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            object parameter = _watch.WiringMode.Parameter;
            if (parameter is Modbus.A3700N.Main.WiringMode)
            {
                Modbus.A3700N.Main.WiringMode wiringMode = (Modbus.A3700N.Main.WiringMode)parameter;
                switch (wiringMode)
                {
                    // Both three-phase modes enable rotation and phase selection and all of phases
                    // A, B and C.
                    case Modbus.A3700N.Main.WiringMode.Wiring3P4W:
                        SetPhaseSelectionEnabled(enable: true);
                        SetPhaseControlsEnabled(phase1: true, phase2: true, phase3: true);
                        break;
                    case Modbus.A3700N.Main.WiringMode.Wiring3P3W:
                        SetPhaseSelectionEnabled(enable: true);
                        SetPhaseControlsEnabled(phase1: true, phase2: true, phase3: true);
                        break;
                    // Single-phase two-wire keeps only phase A and disables rotation and phase
                    // selection.
                    case Modbus.A3700N.Main.WiringMode.Wiring1P2W:
                        SetPhaseSelectionEnabled(enable: false);
                        SetPhaseControlsEnabled(phase1: true, phase2: false, phase3: false);
                        break;
                    // Single-phase three-wire keeps phases A and C, disables B and disables phase
                    // selection, for example A on, B off, C on.
                    case Modbus.A3700N.Main.WiringMode.Wiring1P3W:
                        SetPhaseSelectionEnabled(enable: false);
                        SetPhaseControlsEnabled(phase1: true, phase2: false, phase3: true);
                        break;
                }
            }
        }

        /// <summary>
        /// Switches Enabled on all six rotation and phase-selection controls, but recolours only
        /// the three labels; the combo boxes rely on their own disabled look.
        /// </summary>
        private void SetPhaseSelectionEnabled(bool enable)
        {
            Control[] source = new Control[6] { cboRotatingSeq, cboVoltPhase, cboCurrPhase, uslRotatingSeq, uslVoltPhase, uslCurrPhase };
            source.ToList().ForEach(delegate (Control f)
            {
                f.Enabled = enable;
            });
            source.Where((Control f) => f is UserLabel).ToList().ForEach(delegate (Control f)
            {
                f.ForeColor = (enable ? ColorEnabled : ColorDisabled);
            });
        }

        /// <summary>
        /// Each array holds the two labels and two combo boxes of one phase; Enabled is set on all
        /// four, and ForeColor is set only on the labels.
        /// </summary>
        private void SetPhaseControlsEnabled(bool phase1, bool phase2, bool phase3)
        {
            Control[] a = new Control[4] { uslVoltPolarityA, uslCurrDirectionA, cboVoltPolarityA, cboCurrDirectionA };
            Control[] b = new Control[4] { uslVoltPolarityB, uslCurrDirectionB, cboVoltPolarityB, cboCurrDirectionB };
            Control[] c = new Control[4] { uslVoltPolarityC, uslCurrDirectionC, cboVoltPolarityC, cboCurrDirectionC };
            a.ToList().ForEach(delegate (Control f)
            {
                f.Enabled = phase1;
            });
            b.ToList().ForEach(delegate (Control f)
            {
                f.Enabled = phase2;
            });
            c.ToList().ForEach(delegate (Control f)
            {
                f.Enabled = phase3;
            });
            a.Where((Control f) => f is UserLabel).ToList().ForEach(delegate (Control f)
            {
                f.ForeColor = (phase1 ? ColorEnabled : ColorDisabled);
            });
            b.Where((Control f) => f is UserLabel).ToList().ForEach(delegate (Control f)
            {
                f.ForeColor = (phase2 ? ColorEnabled : ColorDisabled);
            });
            c.Where((Control f) => f is UserLabel).ToList().ForEach(delegate (Control f)
            {
                f.ForeColor = (phase3 ? ColorEnabled : ColorDisabled);
            });
        }
    }
}
