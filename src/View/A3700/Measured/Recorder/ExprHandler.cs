using LanvoNix.Main.Meas;
using LanvoNix.Modbus.A3700.Measured;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace LanvoNix.View.A3700.Measured.Recorder
{
    /// <summary>
    /// A CSV file the recorder appends rows to: the file and the measurement domains whose
    /// columns it holds.
    /// </summary>
    public abstract class ExprHandler
    {
        protected string FullPath;
        protected List<Domain> AllowanceMeas = new List<Domain>();
        protected List<Domain> AllowanceInfo = new List<Domain>();
        protected FileStream _fs;

        public abstract bool TryAppend(object objInfo, IMeasured objData, Func<object, object> conv = null);

        /// <summary>
        /// Opens the file for appending on first use (created when missing).
        /// </summary>
        protected bool TryOpen()
        {
            if (_fs != null) return true;
            try
            {
                _fs = new FileStream(FullPath, FileMode.Append, FileAccess.Write, FileShare.Read);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void Close()
        {
            _fs?.Dispose();
            _fs = null;
        }

        /// <summary>
        /// One getter for each property of T whose MeasDefinition domain is allowed, in the order
        /// of the allowed domains and then of the properties.
        /// </summary>
        protected static List<ExprTuple<T>> MakeExprAll<T>(List<Domain> allowed)
        {
            var x = Expression.Parameter(typeof(T), "x");
            return typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Select((p, i) => new { p, i, def = p.GetCustomAttribute<MeasDefinitionAttribute>() })
                .Where(f => f.def != null && allowed.Contains(f.def.Domain))
                .OrderBy(f => allowed.IndexOf(f.def.Domain))
                .ThenBy(f => f.i)
                .Select(f => ExprTuple<T>.From(Expression.Lambda<Func<T, object>>(Expression.Convert(Expression.Property(x, f.p), typeof(object)), x)))
                .ToList();
        }
    }
}
