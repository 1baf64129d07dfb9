/*
 * Turns the outcome of an operation into an object holding a validity flag and the exception, and
 * AResult<T> adds the returned data. Try and Retry run a delegate and catch whatever it throws, so
 * callers check IsValid rather than handling exceptions. When asked, they log the failures. Unless
 * UserConstants.Logless is set, the static constructor creates a Log folder under My Documents and
 * deletes empty files there. It then opens one timestamped UTF-8 log for the whole process. Both
 * HandleException overloads write to that log under a shared lock and flush after each entry.
 * Failures while logging are swallowed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using LanvoNix.Modbus;

namespace LanvoNix.Util
{
	public class AResult
	{
		/// <summary>
		/// Used only when the collected exceptions cannot be wrapped in an AggregateException.
		/// </summary>
		private static readonly string EXCEPTION_MESSAGE = "An unknown exception has occurred.";
		private static readonly object _syncObject = new object();
		/// <summary>
		/// Stays null when logging is off or the file cannot be opened; both HandleException
		/// overloads check for that before writing.
		/// </summary>
		private static readonly StreamWriter _swCommon;
		public bool IsValid { get; protected set; }
		public Exception Exception { get; protected set; }
		static AResult()
		{
			if (UserConstants.Logless) return;
			var folder = Path.Combine(UserFileSystemAccess.GetMyDocuments(), "Log");

			try
			{
				if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
				// Removes zero-length logs left by earlier runs; any file-system error here is
				// ignored so startup continues.
				Directory.GetFiles(folder).Select(f => new FileInfo(f)).Where(f => f.Length <= 0L).ToList().ForEach(f => f.Delete());
			}
			catch (Exception) { }
			// The OLE date printed with four decimals changes about every 8.6 seconds, so runs
			// starting that close together share a file name. The writer opens in append mode.
			var time = DateTime.Now.ToOADate();
			var file = Path.Combine(folder, string.Format("AResult_{0:f4}.log", time));

			try
			{
				_swCommon = new StreamWriter(file, true, Encoding.UTF8);
			}
			catch (Exception)
			{
				_swCommon = null;
			}
		}
		public AResult(bool isValid = true)
		{
			IsValid = isValid;
		}
		public AResult(Exception ex)
		{
			IsValid = false;
			Exception = ex;
		}
		/// <summary>
		/// Looks only at the exception itself and the direct inner exceptions of an
		/// AggregateException. Results from Retry are flattened first, so nested failures are found
		/// there.
		/// </summary>
		public bool Exists<T>() where T : Exception
		{
			if (Exception == null) return false;
			if (Exception is T) return true;
			if (Exception is AggregateException)
			{
				var aggre = (AggregateException)Exception;
				var exofT = aggre.InnerExceptions.OfType<T>();
				var count = exofT.Count();

				return count > 0;
			}

			return false;
		}
		/// <summary>
		/// Allows the catch blocks to receive corrupted-state exceptions, such as access
		/// violations, which .NET Framework otherwise does not deliver to them.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		public static AResult Try(Action action, bool writeLogAtException = false)
		{
			try
			{
				action();

				return new AResult(true);
			}
			catch (AggregateException aggre)
			{
				// AggregateException goes to the overload that logs each inner exception
				// separately.
				if (writeLogAtException) HandleException(aggre);
				return new AResult(aggre);
			}
			catch (Exception ex)
			{
				if (writeLogAtException) HandleException(ex);
				return new AResult(ex);
			}
		}
		[HandleProcessCorruptedStateExceptions]
		public static AResult<T> Try<T>(Func<T> function, bool writeLogAtException = false)
		{
			try
			{
				var data = function();
				return new AResult<T>(data, true);
			}
			catch (AggregateException aggre)
			{
				if (writeLogAtException) HandleException(aggre);
				return new AResult<T>(aggre);
			}
			catch (ModbusException e)
			{
				if (writeLogAtException) HandleException(e);
				return new AResult<T>(e);
			}
			catch (Exception ex)
			{
				if (writeLogAtException) HandleException(ex);
				return new AResult<T>(ex);
			}
		}
		[HandleProcessCorruptedStateExceptions]
		public static AResult Retry(Action action, int retryCount, bool writeLogAtException = false)
		{
			var exs = new System.Collections.Generic.List<Exception>();
			// retryCount is the total number of attempts. Example: 3 runs with the counter at 2, 1
			// and 0, and the loop stops at -1. A value of 0 or less runs nothing and returns a
			// failed result holding an empty aggregate.
			var retryCountTemp = retryCount - 1;

			while (true)
			{
				if (retryCountTemp < 0) break;

				try
				{
					action();

					return new AResult(true);
				}
				catch (Exception ex)
				{
					// Each failure is collected and the next attempt starts immediately, with no
					// delay.
					exs.Add(ex);
				}

				retryCountTemp--;
			}

			// Logging happens only after every attempt failed; a success after earlier failures
			// discards them unlogged.
			if (writeLogAtException)
			{
				foreach (var ex in exs)
				{
					if (ex is AggregateException) HandleException((AggregateException)ex);
					else HandleException(ex);
				}
			}

			try
			{
				// Flatten lifts exceptions nested in inner aggregates into one level, so Exists<T>
				// can see them.
				var aggre = new AggregateException(exs.ToArray()).Flatten();

				return new AResult(aggre);
			}
			catch (Exception)
			{
				return new AResult(new ApplicationException(EXCEPTION_MESSAGE));
			}
		}
		[HandleProcessCorruptedStateExceptions]
		public static AResult<T> Retry<T>(Func<T> function, int retryCount, bool writeLogAtException = false)
		{
			var exs = new System.Collections.Generic.List<Exception>();
			var retryCountTemp = retryCount - 1;

			while (true)
			{
				if (retryCountTemp < 0) break;

				try
				{
					var data = function();
					return new AResult<T>(data, true);
				}
				catch (Exception ex)
				{
					exs.Add(ex);
				}

				retryCountTemp--;
			}

			if (writeLogAtException)
			{
				foreach (var ex in exs)
				{
					if (ex is AggregateException) HandleException((AggregateException)ex);
					else HandleException(ex);
				}
			}

			try
			{
				// Same attempt counting and failure handling as the non-generic Retry, with Data
				// left at its default.
				var aggre = new AggregateException(exs.ToArray()).Flatten();

				return new AResult<T>(aggre);
			}
			catch (Exception)
			{
				return new AResult<T>(new ApplicationException(EXCEPTION_MESSAGE));
			}
		}
		private static void HandleException(Exception ex)
		{
			if (!UserConstants.Logless && _swCommon != null)
			{
				lock (_syncObject)
				{
					try
					{
						// Every entry begins with a millisecond time stamp, and the writer is
						// flushed so the entry survives a crash.
						var now = DateTime.Now.ToString("HH:mm:ss.fff");
						_swCommon.WriteLine(now);
						_swCommon.WriteLine(ex.GetType());
						_swCommon.WriteLine(ex.Message);
						_swCommon.WriteLine(ex.StackTrace);
						_swCommon.WriteLine();
						_swCommon.Flush();

						if (ex is ModbusException)
						{
							_swCommon.WriteLine(now);
							_swCommon.WriteLine(ex.Message);
							_swCommon.WriteLine(ex.StackTrace);
							_swCommon.WriteLine();
							_swCommon.Flush();
						}
					}
					catch (Exception) { }
				}
			}
		}
		/// <summary>
		/// Writes one time stamp, then each flattened inner exception as a numbered block such as
		/// "InnerExceptions (1/3)".
		/// </summary>
		private static void HandleException(AggregateException ae)
		{
			if (!UserConstants.Logless && _swCommon != null)
			{
				lock (_syncObject)
				{
					try
					{
						var flatten = ae.Flatten();
						_swCommon.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff"));

						for (var i = 0; i < flatten.InnerExceptions.Count; i++)
						{
							var ex = flatten.InnerExceptions[i];
							_swCommon.WriteLine("InnerExceptions ({0}/{1})", i + 1, flatten.InnerExceptions.Count);
							_swCommon.WriteLine(ex.GetType());
							_swCommon.WriteLine(ex.Message);
							_swCommon.WriteLine(ex.StackTrace);
						}

						_swCommon.WriteLine();
						_swCommon.Flush();
					}
					catch (Exception) { }
				}
			}
		}
	}
	public class AResult<T> : AResult
	{
		public T Data { get; protected set; }
		/// <summary>
		/// isValid can be passed as false while still supplying data.
		/// </summary>
		public AResult(T data, bool isValid = true) : base(isValid)
		{
			Data = data;
		}
		public AResult(Exception ex) : base(ex)
		{
			// A failed result always carries default(T), for example null or 0.
			Data = default(T);
		}
	}
}
