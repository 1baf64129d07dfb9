/*
 * Launches the Windows Forms application and picks one device window from the command-line
 * switches. A single pass over the arguments can also turn logging on or off, raise the authority
 * level, or write an operator name and exit at once. Exception handlers and an embedded-DLL
 * resolver are installed before any window exists. Arguments after the first form switch are kept
 * only if they convert to an AddressPair, and are handed to the form if it is ISubstitutable;
 * otherwise a hidden menu is added. After the form closes, the static serial and TCP managers are
 * closed.
 */
using LanvoNix.Modbus;
using LanvoNix.Util;
using LanvoNix.View;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace LanvoNix
{
    public static class Program
    {
        // # Alt+F8 케이스 구별용 인자
        internal const string A2300 = "-a2300";
        /// <summary>
        /// Each switch constant must stay lower case, because every argument is lowercased before
        /// the switch compares it.
        /// </summary>
        internal const string A2500 = "-a2500";
        internal const string A2700 = "-a2700";
        internal const string A2701 = "-a2701";
        internal const string A2751 = "-a2751";
        internal const string A3000 = "-a3000";
        internal const string A3301 = "-a3301";
        internal const string A3302 = "-a3302";
        internal const string A3501 = "-a3501";
        internal const string A3700 = "-a3700";
        internal const string A3701 = "-a3701";
        internal const string Tools = "-tools"; // # 2023/04/06 도구 추가함

        // # 전역설정 지정하는 플래그
        internal const string Logless = "-logless";
        /// <summary>
        /// Logless and LogFile write the same flag. Main sets it to true before the loop, so the
        /// last of these switches on the command line wins, and with neither switch logging stays
        /// off.
        /// </summary>
        internal const string LogFile = "-logfile";

        // # 권한조정 플래그 지정
        internal const string RunAsDeveloper = "-devlorrotix"; // # 관리자모드로 실행하기 위한 키워드

        // # 작업자명 레지스트리 삽입
        internal const string WriteRegiOper = "-operator";

        // # 버전 정보
        internal const string VersionMain = "1.37"; // # 2023/06/29
        /// <summary>
        /// Each version string becomes the TextVersion of the form chosen by the matching switch;
        /// VersionMain goes to the default setup form.
        /// </summary>
        internal const string VersionA2300 = "4.4.427"; // # 2021/12/07
        internal const string VersionA2500 = "2.5.142"; // # 2020/10/21
        internal const string VersionA2700 = "2.8.651"; // # 2023/07/13
        internal const string VersionA2701 = "1.1.010"; // # 2022/11/28
        internal const string VersionA2751 = "1.0.001"; // # 2023/04/10
        internal const string VersionA3000 = "1.0.003"; // # 2023/02/09
        internal const string VersionA3302 = "4.0.120"; // # 2023/04/05
        internal const string VersionA3501 = "1.2.014"; // # 2023/06/30
        internal const string VersionA3700 = "4.3.132"; // # 2022/02/15
        internal const string VersionA3701 = "1.4.143"; // # 2023/07/18
        internal const string VersionCheckRtu = "1.1.003"; // # 2023/03/03

        // # 타이틀
        internal static readonly string AccuraSM = "AccuraSM";
        // # 타이틀 바는 이 이름 대신 로고를 그림
        internal static readonly string DradaNix = AccuraSM;
        /// <summary>
        /// These titles become the Text of the chosen form; both -a3301 and -a3302 use TitleA3302.
        /// </summary>
        internal static readonly string TitleA2300 = $"{AccuraSM} 2300/2350";
        internal static readonly string TitleA2500 = $"{AccuraSM} 2500/2550";
        internal static readonly string TitleA2700 = $"{AccuraSM} 2700/2750";
        internal static readonly string TitleA2701 = $"{AccuraSM} 2700/2750 (H)";
        internal static readonly string TitleA2751 = $"{AccuraSM} 2750LM";
        internal static readonly string TitleA3000 = $"{AccuraSM} 3000";
        internal static readonly string TitleA3301 = $"{AccuraSM} 3300E (OLD)";
        internal static readonly string TitleA3302 = $"{AccuraSM} 3300E";
        internal static readonly string TitleA3501 = $"{AccuraSM} 3500/3550/3500E";
        internal static readonly string TitleA3700 = $"{AccuraSM} 3700 (OLD)";
        internal static readonly string TitleA3701 = $"{AccuraSM} 3700 (TFT-LCD)";
        internal static readonly string TitleTools = $"{AccuraSM} Connection Check Tool";

        internal const string DebuggerAttached = "**";

        // # 문제 발생시 오류 번호
        internal static long _count = 0L;

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the main thread, so the attribute
        /// must stay on Main.
        /// </summary>
        [STAThread]
        static void Main(params string[] argv)
        {
            // SetUnhandledExceptionMode throws once any window has been created, so this call has
            // to come before any form is constructed below.
            LinkExceptionHandler(); // # 오류 핸들러 연결

            // # 리소스로 보관한 dll 파일을 사용할 수 있게 함
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

            // Both calls must also run before the first form is created;
            // SetCompatibleTextRenderingDefault throws if a window already exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // # 모든 로깅 비활성화
            UserConstants.Logless = true;

            // # 인자에 따른 작동 설정
            var args = new List<string>();
            Form form = null;
            for (int i = 0; i < argv.Length; i++)
            {
                // A null argument stays null and falls through to the default case, where
                // AddAddress receives it.
                var a = argv[i]?.ToLower();
                switch (a)
                {
                    // The next argument is taken as the name, or an empty string if none follows.
                    // The write goes through AResult.Try, and Main then returns without running
                    // any form.
                    case WriteRegiOper: // # 작업자명 재기록
                        string oper = argv.ElementAtOrDefault(i + 1) ?? string.Empty;
                        AResult.Try(() => RegistryCore.WriteOperator(oper), false);
                        return;
                    case Logless:
                        UserConstants.Logless = true; break;
                    case LogFile:
                        UserConstants.Logless = false; break;
                    case RunAsDeveloper:
                        UserAuthority.SetLevel(AuthorityLevel.Developer); break;
                    case A2300:
                        // Only the first form switch builds a form. A later form switch is passed
                        // to AddAddress like any other argument, so "-a2300 -a2700" opens
                        // FormA2300.
                        if (form != null) { AddAddress(args, a); break; }
                        form = new Main.FormA2300 { Text = TitleA2300, TextVersion = VersionA2300 };
                        break;
                    case A2500:
                        if (form != null) { AddAddress(args, a); break; }
                        form = new Main.FormA2500 { Text = TitleA2500, TextVersion = VersionA2500 };
                        break;
                    case A2700:
                        if (form != null) { AddAddress(args, a); break; }
                        form = new Main.FormA2700 { Text = TitleA2700, TextVersion = VersionA2700 };
                        break;
                    case A2701:
                        if (form != null) { AddAddress(args, a); break; }
                        form = new Main.FormA2700H { Text = TitleA2701, TextVersion = VersionA2701 };
                        break;
                    case A2751:
                        if (form != null) { AddAddress(args, a); break; }
                        form = new Main.FormA2750LM { Text = TitleA2751, TextVersion = VersionA2751 };
                        break;
                    case A3000:
                        if (form != null) { AddAddress(args, a); break; }
                        form = new Main.FormA3000F { Text = TitleA3000, TextVersion = VersionA3000 };
                        break;
                    case A3301:
                    // The old and new 3300E switches open the same FormA3300EN with the 3302 title
                    // and version.
                    case A3302:
                        if (form != null) { AddAddress(args, a); break; }
                        form = new Main.FormA3300EN { Text = TitleA3302, TextVersion = VersionA3302 };
                        break;
                    case A3501:
                        if (form != null) { AddAddress(args, a); break; }
                        form = new Main.FormA3500E { Text = TitleA3501, TextVersion = VersionA3501 };
                        break;
                    case A3700:
                        if (form != null) { AddAddress(args, a); break; }
                        form = new Main.FormA3700 { Text = TitleA3700, TextVersion = VersionA3700 };
                        break;
                    case A3701:
                        if (form != null) { AddAddress(args, a); break; }
                        form = new Main.FormA3700N { Text = TitleA3701, TextVersion = VersionA3701 };
                        break;
                    case Tools:
                        if (form != null) { AddAddress(args, a); break; }
                        form = new Main.FormAccuraTool_Alter {Text = TitleTools, TextVersion = VersionCheckRtu } ;
                        break;
                    default:
                        // Arguments before the first form switch are dropped. With "x -a2500 y", x
                        // is ignored and only y is checked as an address.
                        if (form == null) break;
                        else AddAddress(args, a);
                        break;
                }
            }

            // # 폼이 없는 경우 자동인식되는 폼으로 시작하게 되므로 기본 폼을 정해줌
            if (form == null) form = new FormAccuraSetupV9 { TextVersion = VersionMain };

            // # 인자에 따른 처리
            if (args.Any() && form is ISubstitutable substitutable) substitutable.SubstituteAddresses(args);

            // # 디버거가 연결되어 있지 않다면 대리프로세스를 붙임
            else if (!Debugger.IsAttached)
            {
                // This is reached when no address was kept, or the form is not ISubstitutable, and
                // no debugger is attached. A failure while adding the menu is swallowed so startup
                // still goes on.
                try { form.Controls.Add(CreateMenuStrip()); }
                catch { }
            }

            // This blocks until the form closes, so the cleanup calls below run only after the
            // message loop ends.
            Application.Run(form);

            // # 폼이 종료되었으므로 연관 프로세스 종료
            ManagerSerialPort.Close();
            ManagerTcpClient.Stop();
            ManagerTcpClientWithPort.Stop();
        }

        // # 주소로 해석되는 인자만 보관
        private static void AddAddress(List<string> args, string a)
        {
            // The explicit conversion to AddressPair is the test. A non-null result keeps the
            // original lowercased string, not the converted pair.
            if ((AddressPair)a != null) args.Add(a);
        }

        static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            Assembly thisExe = Assembly.GetExecutingAssembly();

            var name = args.Name.Split(',').FirstOrDefault();
            var resources = thisExe.GetManifestResourceNames();
            var resourceName = resources.Where(s => s.EndsWith($"{name}.dll")).FirstOrDefault();

            if (resourceName == null) return null; //<-- Use this for missing DLLs
            using (Stream stream = thisExe.GetManifestResourceStream(resourceName))
            {
                // The whole resource is read into memory; the length is cast to int, which caps it
                // at int.MaxValue bytes.
                Byte[] assemblyData = new BinaryReader(stream).ReadBytes((int)stream.Length);
                return Assembly.Load(assemblyData);
            }
        }

        internal static void LinkExceptionHandler()
        {
            // Exceptions on the UI thread go to ThreadException because of CatchException.
            // Exceptions on other threads reach the AppDomain handler instead.
            Application.ThreadException += Application_ThreadException;
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
        }

        // # UI 쓰레드 예외 계획
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Starting from Cancel means only an explicit Abort from the dialog closes the
            // application.
            var result = DialogResult.Cancel;
            try { result = ShowThreadExceptionDialog("Windows Forms Error", e.Exception); }
            catch
            {
                // If the detailed dialog itself throws, this plain box is shown and the
                // application exits whichever button is pressed.
                try { MessageBox.Show("Fatal Windows Forms Error", "Fatal Windows Forms Error", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Stop); }
                finally { Application.Exit(); }
            }
            if (result == DialogResult.Abort) Application.Exit();
        }

        // # Non-UI 쓰레드 예외 계획
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Logging is off by default, so nothing is written. Returning does not stop the
            // runtime from ending the process after a non-UI exception.
            if (UserConstants.Logless) return;
            try
            {
                // # 에러 로그 생성
                var directory = Path.Combine(UserFileSystemAccess.GetMyDocuments(), "Log");
                // Logs go into a "Log" folder under the directory returned by GetMyDocuments,
                // which is created on first use.
                if (!Directory.Exists(directory)) Directory.CreateDirectory(directory);

                var ex = (Exception)e.ExceptionObject;
                // # 비동기 메서드들에서 대부분 예외가 여기에
                if (ex is AggregateException agex)
                {
                    var text = new StringBuilder();
                    // Flatten unwraps nested AggregateExceptions, so every leaf is written with
                    // its position, for example "InnerExceptions (2/3)".
                    var sex = agex.Flatten();
                    text.AppendLine($"{DateTime.Now:HH:mm:ss.fff}");
                    for (int i = 0; i < sex.InnerExceptions.Count; i++)
                    {
                        var iex = sex.InnerExceptions[i];
                        text.AppendLine($"InnerExceptions ({i + 1}/{sex.InnerExceptions.Count})");
                        text.AppendLine(iex.GetType().ToString());
                        text.AppendLine(iex.Message);
                        text.AppendLine(iex.StackTrace);
                    }
                    text.AppendLine();
                    // The counter is the only thing that separates file names written close
                    // together. ToOADate counts days, so four decimals step every 0.0001 day,
                    // about 8.64 seconds. Interlocked keeps the counter unique across threads.
                    var k = Interlocked.Increment(ref _count);
                    var path = Path.Combine(directory, $"{nameof(Program)}_{DateTime.Now.ToOADate():f4}.{k}.log");
                    File.AppendAllText(path, text.ToString());
                }
                else
                {
                    var s = new StringBuilder();
                    s.AppendLine($"{DateTime.Now:HH:mm:ss.fff}");
                    s.AppendLine(ex.GetType().ToString());
                    s.AppendLine(ex.Message);
                    s.AppendLine(ex.StackTrace);
                    s.AppendLine();
                    var k = Interlocked.Increment(ref _count);
                    // Non-aggregate logs have no "Program_" prefix, so the two kinds can be told
                    // apart by file name.
                    var path = Path.Combine(directory, $"{DateTime.Now.ToOADate():f4}.{k}.log");
                    File.AppendAllText(path, s.ToString());
                }
            }
            catch (Exception ex)
            {
                // If the log cannot be written, the reason is shown and the application exits.
                try { MessageBox.Show("Log cannot be saved due to the following reasons." + Environment.NewLine + ex.Message, "Fatal Non-UI Error", MessageBoxButtons.OK); }
                finally { Application.Exit(); }
            }
        }

        // # UI 쓰레드 에러 표시
        private static DialogResult ShowThreadExceptionDialog(string caption, Exception e)
        {
            // The header is copied out before the stack lines are appended, so the dialog gets a
            // short header and the full text separately.
            var s = new StringBuilder();
            s.AppendLine("An error has occurred. Please contact your system administrator.");
            s.AppendLine($" ― {e.GetType()}");
            var headerMessage = s.ToString();

            var stackTrace = new StackTrace(e); // # add using System.Diagnostics
            var frames = stackTrace.GetFrames();
            if (frames != null)
            {
                s.AppendLine(" ― Stack Trace");
                // Mono gives wrapper frames (remoting-invoke-with-check, managed-to-native) no method.
                foreach (var frame in frames) s.AppendFormat("{0,4}{1}\r\n", "", frame.GetMethod()?.GetSignature());
            }
            var errorMessage = s.ToString();

            // Application_ThreadException receives this result and exits only on Abort.
            return MessageBox2.ShowException(headerMessage, caption, errorMessage);
        }

        // # Ctrl+Shift+T 입력으로 새 프로세스를 시작하는 숨김 메뉴
        private static MenuStrip CreateMenuStrip()
        {
            // The strip is invisible, so this shortcut is the only way to trigger the item.
            var subTool = new ToolStripMenuItem()
            {
                ShortcutKeys = Keys.Control | Keys.Shift | Keys.T,
            };
            subTool.Click += (ss, ee) =>
            {
                // The same executable starts with no arguments, so the new process opens the
                // default setup form. Only the Process handle is disposed; the new process keeps
                // running.
                using (Process.Start(Application.ExecutablePath))
                { }
            };

            var mTool = new MenuStrip()
            {
                Visible = false,
            };
            // Main adds the returned strip to the form's controls, which is how the shortcut gets
            // to the window.
            mTool.Items.Add(subTool);
            return mTool;
        }
    }
}
