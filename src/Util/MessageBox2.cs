/*
 * Shows modal popup dialogs that host a message panel inside a FormPopupBox and return the chosen
 * DialogResult, and adds an AES helper that turns strings into Base64 ciphertext and back. Each
 * Show variant picks a panel type from the MessageBoxButtons value, fills in its title, message,
 * button names and default button, assigns it to form.Ctrl, centers the form and blocks in
 * ShowDialog. Button sets without a matching panel fall back to the standard MessageBox.
 * CryptoCore builds one shared AES instance in its static constructor, and every encrypt or
 * decrypt call uses its key and IV.
 */
using LanvoNix.View.Borderless;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace LanvoNix.Util
{
	/// <summary>
	/// Encrypt wraps twice: it Base64-encodes the plain text, writes it as one line through the AES
	/// encryptor, then Base64-encodes the cipher bytes. Decrypt undoes these steps in reverse
	/// order.
	/// </summary>
	static class CryptoCore
	{
		static readonly string _ivBase;
		static readonly string _keyBase;
		/// <summary>
		/// Shared by all calls. Each call creates its own encryptor or decryptor from it, so the
		/// key and IV set once below apply to every message.
		/// </summary>
		static SymmetricAlgorithm _crypto;

		static CryptoCore()
		{
			_ivBase = "IV_PLACEHOLDER";
			_keyBase = "KEY_PLACEHOLDER";

			_crypto = new AesCryptoServiceProvider();
			// PadRight(16) guarantees at least 16 characters, and Take(16) trims the encoded bytes
			// to exactly 16, the IV length AES requires. Longer text is cut off.
			_crypto.IV = Encoding.Default.GetBytes(_ivBase.PadRight(16)).Take(16).ToArray();
			// Same padding and trimming, but to 32 bytes, which gives a 256-bit AES key.
			_crypto.Key = Encoding.Default.GetBytes(_keyBase.PadRight(32)).Take(32).ToArray();
		}

		internal static string Encrypt(string plainText)
		{
			var _msEncrypt = new System.IO.MemoryStream();
			var _csEncrypt = new CryptoStream(_msEncrypt, _crypto.CreateEncryptor(), CryptoStreamMode.Write);
			var _swEncrypt = new System.IO.StreamWriter(_csEncrypt);
			// The Base64 form contains no line breaks, even when plainText does, so Decrypt can
			// recover the whole payload with a single ReadLine. The trailing newline from
			// WriteLine is encrypted along with it.
			var _inText = Convert.ToBase64String(Encoding.Default.GetBytes(plainText));
			_swEncrypt.WriteLine(_inText);

			// Closing the writer also closes the CryptoStream, which flushes the final padded
			// block into the memory stream. Reading the array before this point would leave that
			// block out.
			_swEncrypt.Close();

			var _encBytes = _msEncrypt.ToArray();
			return Convert.ToBase64String(_encBytes);
		}

		/// <summary>
		/// A null cypherText raises ArgumentNullException, which is an ArgumentException, so it
		/// also yields an empty string. A wrong key or damaged ciphertext throws from the
		/// CryptoStream instead, and only TryDecrypt catches that.
		/// </summary>
		static string Decrypt(string cypherText)
		{
			byte[] _plainText;

			//Base64 문자셋이 아닌경우 exception 발생
			try { _plainText = Convert.FromBase64String(cypherText); }
			catch (ArgumentException) { return string.Empty; }
			catch (FormatException) { return string.Empty; }

			var _msDecrypt = new System.IO.MemoryStream(_plainText);
			var _csDecrypt = new CryptoStream(_msDecrypt, _crypto.CreateDecryptor(), CryptoStreamMode.Read);
			var _rdDecrypt = new System.IO.StreamReader(_csDecrypt);
			var _outText = _rdDecrypt.ReadLine();

			_rdDecrypt.Close();
			// ReadLine returns null when the decrypted stream is empty. That null becomes an empty
			// string, which decodes to an empty result.
			return Encoding.Default.GetString(Convert.FromBase64String(_outText ?? string.Empty));
		}

		/// <summary>
		/// Any exception from Encrypt, such as a null plainText reaching Encoding.GetBytes, yields
		/// false with an empty cypherText rather than propagating.
		/// </summary>
		internal static bool TryEncrypt(string plainText, out string cypherText)
		{
			try
			{
				cypherText = CryptoCore.Encrypt(plainText);
				return true;
			}
			catch (Exception)
			{
				cypherText = string.Empty;
				return false;
			}

		}
		/// <summary>
		/// A true result with an empty plainText is possible, because Decrypt returns empty for
		/// non-Base64 input. False means decryption itself threw.
		/// </summary>
		static bool TryDecrypt(string cypherText, out string plainText)
		{
			try
			{
				plainText = CryptoCore.Decrypt(cypherText);
				return true;
			}
			catch (Exception)
			{
				plainText = string.Empty;
				return false;
			}
		}
	}

	/// <summary>
	/// Every method creates a new FormPopupBox and panel per call and blocks until the dialog
	/// closes.
	/// </summary>
	public static class MessageBox2
	{
		/// <summary>
		/// Names are matched to buttons by position. Missing entries come back null from
		/// ElementAtOrDefault. For example, one name with YesNoCancel gives SetName2(null) and
		/// SetName3(null).
		/// </summary>
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1, string[] names = null)
		{
			var name1 = (names ?? new string[] { }).ElementAtOrDefault(0);
			var name2 = (names ?? new string[] { }).ElementAtOrDefault(1);
			var name3 = (names ?? new string[] { }).ElementAtOrDefault(2);

			var form = new FormPopupBox();

			switch (buttons)
			{
				case MessageBoxButtons.YesNoCancel:

					var msgYesNoCancel = new PanelMessageBoxYesNoCancel();
					msgYesNoCancel.Title = caption;
					msgYesNoCancel.SetMessage(text);
					msgYesNoCancel.SetName1(name1);
					msgYesNoCancel.SetName2(name2);
					msgYesNoCancel.SetName3(name3);
					msgYesNoCancel.SetDefaultButton(defaultButton);
					form.Ctrl = msgYesNoCancel;
					break;
				case MessageBoxButtons.AbortRetryIgnore:

					var msgAbortRetryIgnore = new PanelMessageBoxAbortRetryIgnore();
					msgAbortRetryIgnore.Title = caption;
					msgAbortRetryIgnore.SetMessage(text);
					msgAbortRetryIgnore.SetName1(name1);
					msgAbortRetryIgnore.SetName2(name2);
					msgAbortRetryIgnore.SetName3(name3);
					msgAbortRetryIgnore.SetDefaultButton(defaultButton);
					form.Ctrl = msgAbortRetryIgnore;
					break;
				case MessageBoxButtons.OK:

					var msgOk = new PanelMessageBoxOK();
					msgOk.Title = caption;
					msgOk.SetMessage(text);
					msgOk.SetName1(name1);
					form.Ctrl = msgOk;
					break;
				// In this overload the OKCancel panel receives only name1.
				case MessageBoxButtons.OKCancel:

					var msgOkCancel = new PanelMessageBoxOKCancel();
					msgOkCancel.Title = caption;
					msgOkCancel.SetMessage(text);
					msgOkCancel.SetName1(name1);
					form.Ctrl = msgOkCancel;
					break;
				default:
					// Any other button set, such as YesNo or RetryCancel, uses the standard
					// MessageBox with no icon, so names are not applied.
					return MessageBox.Show(text, caption, buttons, MessageBoxIcon.None, defaultButton);
			}

			// ShowDialog without an owner uses the currently active window as its parent, which is
			// where CenterParent places the form.
			form.StartPosition = FormStartPosition.CenterParent;
			return form.ShowDialog();
		}
		/// <summary>
		/// Chooses the same panels as the overload above and also sets the panel Width. Here the
		/// title is assigned after the message and names, and OKCancel also receives name2.
		/// </summary>
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, int width, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1, string[] names = null)
		{
			var name1 = (names ?? new string[] { }).ElementAtOrDefault(0);
			var name2 = (names ?? new string[] { }).ElementAtOrDefault(1);
			var name3 = (names ?? new string[] { }).ElementAtOrDefault(2);

			var form = new FormPopupBox();

			switch (buttons)
			{
				case MessageBoxButtons.YesNoCancel:

					var msgYesNoCancel = new PanelMessageBoxYesNoCancel();
					msgYesNoCancel.SetMessage(text);
					msgYesNoCancel.SetName1(name1);
					msgYesNoCancel.SetName2(name2);
					msgYesNoCancel.SetName3(name3);
					msgYesNoCancel.SetDefaultButton(defaultButton);
					msgYesNoCancel.Title = caption;
					msgYesNoCancel.Width = width;
					form.Ctrl = msgYesNoCancel;
					break;
				case MessageBoxButtons.AbortRetryIgnore:

					var msgAbortRetryIgnore = new PanelMessageBoxAbortRetryIgnore();
					msgAbortRetryIgnore.SetMessage(text);
					msgAbortRetryIgnore.SetName1(name1);
					msgAbortRetryIgnore.SetName2(name2);
					msgAbortRetryIgnore.SetName3(name3);
					msgAbortRetryIgnore.SetDefaultButton(defaultButton);
					msgAbortRetryIgnore.Title = caption;
					msgAbortRetryIgnore.Width = width;
					form.Ctrl = msgAbortRetryIgnore;
					break;

				case MessageBoxButtons.OK:

					var msgOk = new PanelMessageBoxOK();
					msgOk.SetMessage(text);
					msgOk.SetName1(name1);
					msgOk.Title = caption;
					msgOk.Width = width;
					form.Ctrl = msgOk;
					break;
				case MessageBoxButtons.OKCancel:

					var msgOkCancel = new PanelMessageBoxOKCancel();
					msgOkCancel.SetMessage(text);
					msgOkCancel.SetName1(name1);
					msgOkCancel.SetName2(name2);
					msgOkCancel.Title = caption;
					msgOkCancel.Width = width;
					form.Ctrl = msgOkCancel;
					break;
				default:
					return MessageBox.Show(text, caption, buttons, MessageBoxIcon.None, defaultButton);
			}

			form.StartPosition = FormStartPosition.CenterParent;
			return form.ShowDialog();
		}

		readonly static string MESSAGE_WARNING_SINGLE = "This operation has a significant effect on the system.\r\nDo you want to continue?";
		readonly static string MESSAGE_WARNING_MANY = "These operations have a significant effect on the system.\r\nDo you want to continue?";
		readonly static string CAPTION_WARNING = "Warning";

		/// <summary>
		/// Uses a dedicated panel with no button set, names or default button, so the result
		/// depends entirely on that panel.
		/// </summary>
		public static DialogResult ShowElevated(string text, string caption)
		{
			var elevatedMessage = new PanelMessageBoxElevated();
			elevatedMessage.Title = caption;
			elevatedMessage.SetMessage(text);
			var form = new FormPopupBox();
			form.Ctrl = elevatedMessage;
			form.StartPosition = FormStartPosition.CenterParent;
			return form.ShowDialog();
		}

		/// <summary>
		/// Only YesNoCancel and OK have exclamation panels here. Other button sets fall back to the
		/// standard MessageBox with the exclamation icon.
		/// </summary>
		public static DialogResult ShowExclamation(string text, string caption, int width = 360, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1, string[] names = null)
		{
			var name1 = (names ?? new string[] { }).ElementAtOrDefault(0);
			var name2 = (names ?? new string[] { }).ElementAtOrDefault(1);
			var name3 = (names ?? new string[] { }).ElementAtOrDefault(2);

			var form = new FormPopupBox();

			switch (buttons)
			{
				case MessageBoxButtons.YesNoCancel:
					var msgYesNoCancel = new PanelMessageBoxYesNoCancel();
					msgYesNoCancel.Title = caption;
					msgYesNoCancel.SetExclamation(true);
					msgYesNoCancel.SetMessage(text);
					msgYesNoCancel.SetName1(name1);
					msgYesNoCancel.SetName2(name2);
					msgYesNoCancel.SetName3(name3);
					msgYesNoCancel.SetDefaultButton(defaultButton);
					msgYesNoCancel.Width = width;
					form.Ctrl = msgYesNoCancel;
					break;
				case MessageBoxButtons.OK:
					var msgOk = new PanelMessageBoxOK();
					msgOk.Title = caption;
					msgOk.SetExclamation(true);
					msgOk.SetMessage(text);
					msgOk.SetName1(name1);
					msgOk.Width = width;
					form.Ctrl = msgOk;
					break;
				default:
					return MessageBox.Show(text, caption, buttons, MessageBoxIcon.Exclamation, defaultButton);
			}

			form.StartPosition = FormStartPosition.CenterParent;
			return form.ShowDialog();
		}

		public static DialogResult CheckPassword()
		{
			return UserAuthority.CheckPassword();
		}

		/// <summary>
		/// singleOperation selects the singular or plural wording. The first button, labelled
		/// Confirm, is set as the default, and the width is fixed at 450.
		/// </summary>
		public static DialogResult ShowWarning(bool singleOperation = false)
		{
			var confirmWarning = new PanelMessageBoxYesNo();

			confirmWarning.Title = CAPTION_WARNING;
			confirmWarning.SetExclamation(true);
			confirmWarning.SetMessage(singleOperation ? MESSAGE_WARNING_SINGLE : MESSAGE_WARNING_MANY);
			confirmWarning.SetDefaultButton(MessageBoxDefaultButton.Button1);
			confirmWarning.SetName1("C&onfirm");
			confirmWarning.SetName2("&Cancel");
			confirmWarning.Width = 450;

			var form = new FormPopupBox();
			form.StartPosition = FormStartPosition.CenterParent;
			form.Ctrl = confirmWarning;
			return form.ShowDialog();
		}

		/// <summary>
		/// The panel supplies its own title and message, and only the default button is set here.
		/// </summary>
		public static DialogResult ShowSaveSetting()
		{
			var msgSetting = new PanelMessageBoxSaveSetting();
			msgSetting.SetDefaultButton(MessageBoxDefaultButton.Button1);
			var form = new FormPopupBox();
			form.StartPosition = FormStartPosition.CenterParent;
			form.Ctrl = msgSetting;
			return form.ShowDialog();
		}

		/// <summary>
		/// buttonText and userFunction are passed to the panel together. Whether each one is
		/// optional depends on how SetFunction treats null.
		/// </summary>
		public static DialogResult ShowCustom(string text, string caption, string buttonText = null, Action userFunction = null)
		{
			var msgCustom = new PanelMessageBoxUserFunction();
			msgCustom.Title = caption;
			msgCustom.SetMessage(text);
			msgCustom.SetFunction(buttonText, userFunction);
			var form = new FormPopupBox();
			form.StartPosition = FormStartPosition.CenterParent;
			form.Ctrl = msgCustom;
			return form.ShowDialog();
		}


		/// <summary>
		/// counts defaults to 10 and is passed to the panel unchanged, alongside a default width of
		/// 480.
		/// </summary>
		public static DialogResult ShowAutoClose(string text, string caption, int width = 480, int counts = 10)
		{
			var autoColse = new PanelMessageBoxAutoClose();
			autoColse.Title = caption;
			autoColse.SetMessage(text);
			autoColse.SetCounts(counts);
			autoColse.Width = width;

			var form = new FormPopupBox();
			form.StartPosition = FormStartPosition.CenterParent;
			form.Ctrl = autoColse;
			return form.ShowDialog();
		}

		/// <summary>
		/// Reuses the AbortRetryIgnore panel with error details attached and its first button as
		/// the default, so the result comes from that panel's buttons.
		/// </summary>
		public static DialogResult ShowException(string text, string caption, string errorDetails)
		{
			var panelException = new PanelMessageBoxAbortRetryIgnore();
			panelException.Title = caption;
			panelException.SetMessage(text);
			panelException.SetErrorDetails(errorDetails);
			panelException.SetDefaultButton(MessageBoxDefaultButton.Button1);
			var form = new FormPopupBox();
			form.Ctrl = panelException;
			form.StartPosition = FormStartPosition.CenterParent;
			return form.ShowDialog();
		}

		/// <summary>
		/// When called off the owner's UI thread, Invoke moves the dialog onto that thread, so the
		/// owner becomes the dialog's parent. A null or disposed owner gets the dialog shown
		/// directly.
		/// </summary>
		public static void Show(System.Windows.Forms.Control owner, string text, string caption = null)
		{
			Action<Control> show = (ctrl) =>
			{
				var form = new FormPopupBox();
				var panelForm = new PanelMessageBoxOK();
				if (caption != null)
					panelForm.Title = caption;
				panelForm.SetMessage(text);
				form.Ctrl = panelForm;

				form.ShowDialog(ctrl);
			};

			try
			{
				// The disposed check comes first because Invoke on a disposed control throws.
				if (owner != null && !owner.IsDisposed && owner.InvokeRequired)
					owner.Invoke(show, owner);
				else
					show?.Invoke(owner);
			}
			catch
			{
				// If Invoke or the dialog throws, for example when the owner is disposed between
				// the check and the call, the dialog is retried with no owner on the calling
				// thread.
				show?.Invoke(null);
			}
		}
	}
}
