/*
 * Gathers the user expressions, gateway bases, channels and their measured values that one flow
 * setup works on. GetListPair turns the enabled expressions into channel pairs, and UpdateGlobal
 * recomputes the next free number per flow type into AnnotationGlobal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.UserExpr;
using LanvoNix.Modbus.A2300.Measured;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
	public class InnerConfigFlow
	{
		public List<ItemA2300UserExprAlter> ListExpr {
			set; get;
		}
		public List<ConfigGW> ListBase {
			set; get;
		}
		public List<ConfigGWChannel> ListChnl {
			set; get;
		}
		
		public List<MeasuredUserExpr> MeasuredExpr {
			set; get;
		}
		public List<MeasuredGWChannel> MeasuredChnl {
			set; get;
		}
		public AnnotationGlobal AnnotationGlobal {
			set; get;
		}
		
		public IEnumerable<InnerPair> GetListPair()
		{
			// Because this is an iterator, the check runs only when enumeration starts; a null
			// list yields no pairs.
			if (this.ListExpr == null || this.ListChnl == null)
				yield break;
			
			// Distinct relies on the expression type's own equality, and ordering by Index fixes
			// the pair order.
			List<ItemA2300UserExprAlter> listExpr = this.ListExpr
				.Where(f => f.Validity == EnableState.Enable)
				.Distinct()
				.OrderBy(f => f.Index)
				.ToList();
				
			foreach (ItemA2300UserExprAlter expr in listExpr)
			{
				List<InnerPair> listPair = expr.GetListPair();
				if (listPair == null) continue;
				else foreach (InnerPair pair in listPair)
					yield return pair;
			}
		}

		public void UpdateGlobal()
		{
			Func<UserExprFlowType, ushort> setNextNumber = (UserExprFlowType type) => {
				if (this.ListExpr == null)
					return 0;
				
				List<ItemA2300UserExprAlter> listFiltered = this.ListExpr
					.Where(f => f.FlowType == type)
					.ToList();
				if (!(listFiltered.Count > 0))
					return 0;
					
				// The result is one past the largest UniqueNumber of that type, counting disabled
				// expressions too. For example, numbers 0, 3 and 7 give 8, and a type with no
				// expressions gives 0.
				uint nextNumber = listFiltered.Max(f => f.UniqueNumber + 1u);
				return (ushort) nextNumber;
			};
			
			if (this.AnnotationGlobal == null) this.AnnotationGlobal = new AnnotationGlobal();
			this.AnnotationGlobal.NextNumber_PCW = setNextNumber(UserExprFlowType.PCW);
			this.AnnotationGlobal.NextNumber_CDA = setNextNumber(UserExprFlowType.CDA);
			this.AnnotationGlobal.NextNumber_DI = setNextNumber(UserExprFlowType.DI);
			this.AnnotationGlobal.NextNumber_PN = setNextNumber(UserExprFlowType.PN);
			this.AnnotationGlobal.NextNumber_GN = setNextNumber(UserExprFlowType.GN);
		}

	}
}
