/*
 * Appends comma-joined rows of selected values from measurement objects to the stream the base
 * handler opens; the two-type variant also writes values from an info object. The first append
 * writes a header row of column names. Each later call writes one row of getter results passed
 * through an optional converter. The expression lists are built lazily from the domain lists
 * copied in the constructors.
 */
using LanvoNix.Main.Meas;
using LanvoNix.Modbus.A2300.Measured;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace LanvoNix.View.A2300.Measured.Recorder
{
	public sealed class HandlerExpr<TInfo, TData> : ExprHandler
		where TInfo : class
		where TData : IMeasured
	{
		private List<ExprTuple<TInfo>> _pairInfo;
		private List<ExprTuple<TData>> _pairData;
		private bool _isFirst = true;

		public HandlerExpr(string path, List<Domain> meas, List<Domain> header)
		{
			FullPath = path;
			AllowanceMeas = new List<Domain>(meas);
			AllowanceInfo = new List<Domain>(header);
		}
		/// <summary>
		/// Returns false without writing when objInfo is not a TInfo or objData is not a TData,
		/// including null, since is yields false for null.
		/// </summary>
		public override bool TryAppend(object objInfo, IMeasured objData, Func<object, object> conv = null)
		{
			var hasInfo = objInfo is TInfo;
			var hasData = objData is TData;
			return hasInfo && hasData &&
				TryAppend(objInfo as TInfo, (TData)objData, conv);
		}
		public bool TryAppend(TInfo info, TData data, Func<object, object> conv = null)
		{
			if (false == TryOpen()) return false;
			// With the identity converter each cell is written through its own ToString when
			// string.Join formats it.
			if (conv == null) conv = f => f;

			try
			{
				// Built once on first use and kept for every later row, so column order stays
				// fixed for the file.
				if (_pairInfo == null) _pairInfo = MakeExprAll<TInfo>(AllowanceInfo);
				if (_pairData == null) _pairData = MakeExprAll<TData>(AllowanceMeas);

				// Flush below pushes the rows into the stream before this writer goes out of
				// scope.
				var sw = new StreamWriter(_fs, Encoding.UTF8);

				if (_isFirst)
				{
					_isFirst = false;

					// Each column uses its alternative name when set and otherwise its dotted
					// property path. Info columns come first, matching the row order below.
					string[] arrMetaInfo = _pairInfo.Select(f => f.NameAlternative ?? f.PropertyName).ToArray();
					string[] arrMetaData = _pairData.Select(f => f.NameAlternative ?? f.PropertyName).ToArray();
					sw.WriteLine(string.Join(",", arrMetaInfo.Concat(arrMetaData).ToArray()));
				}

				// The converter runs once per cell. A null cell becomes an empty field, because
				// string.Join writes null as empty.
				object[] arrInfo = _pairInfo.Select(expr => expr.Getter(info)).Select(conv).ToArray();
				object[] arrData = _pairData.Select(expr => expr.Getter(data)).Select(conv).ToArray();
				sw.WriteLine(string.Join(",", arrInfo.Concat(arrData).ToArray()));
				sw.Flush();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}

	public sealed class HandlerExpr<TData> : ExprHandler
		where TData : IMeasured
	{
		private List<ExprTuple<TData>> _pairData;
		private bool _isFirst = true;

		public HandlerExpr(string path, List<Domain> meas)
		{
			FullPath = path;
			AllowanceMeas = new List<Domain>(meas);
		}
		public override bool TryAppend(object objInfo, IMeasured objData, Func<object, object> conv = null)
		{
			TData data;
			return objData is TData ? TryAppend(data = (TData)objData, conv) : false;
		}
		public bool TryAppend(TData data, Func<object, object> conv = null)
		{
			if (false == TryOpen()) return false;
			if (conv == null) conv = f => f;

			try
			{
				if (_pairData == null) _pairData = MakeExprAll<TData>(AllowanceMeas);

				var sw = new StreamWriter(_fs, Encoding.UTF8);

				if (_isFirst)
				{
					_isFirst = false;

					string[] arrMeta = _pairData.Select(f => f.NameAlternative ?? f.PropertyName).ToArray();
					sw.WriteLine(string.Join(",", arrMeta));
				}

				object[] arr = _pairData.Select(expr => expr.Getter(data)).Select(conv).ToArray();
				sw.WriteLine(string.Join(",", arr));
				sw.Flush();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
		/// <summary>
		/// Matches columns by dotted property path and does nothing when none matches. A new name
		/// reaches the header only if set before the first append writes it.
		/// </summary>
		public void UpdateName(string propName, string nameAlternative)
		{
			// Built here as well, so names can be set before any row is appended.
			if (_pairData == null) _pairData = MakeExprAll<TData>(AllowanceMeas);

			var expr = _pairData.FirstOrDefault(f => f.PropertyName == propName);
			if (expr != null) expr.NameAlternative = nameAlternative;
		}
	}
}
