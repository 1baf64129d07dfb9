/*
 * Reads one frame of measured data from the device over Modbus and turns the raw holding registers
 * into a MeasuredData object. A unit table is read first and kept as a map from unit ID to unit
 * type. A 91-register header then supplies the frame index, the aggregation selection, the frame
 * times and each subunit's type. For the recorded selections, one multiblock read fetches the PT
 * block, each subunit's block and the extra CT3P blocks. The MakeData helpers then decode each
 * buffer at fixed register offsets. Returning null when the frame index matches prevIndex lets a
 * caller poll without handling the same frame twice.
 */
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace LanvoNix.Modbus.A2300
{
	public partial class A2300Device
		: IDevice
	{
		//---------------------------------------------------------------------


		#region IDevice 멤버
		public MeasuredData GetMeasuredData_Func102(ushort? prevIndex = null)
		{
			var dataA = new ushort[SizeUnitTable];
			_client.ReadHoldingRegisters(AddrUnitTable, SizeUnitTable, dataA);
			// The table holds dataA[1] + dataA[2] entries, with IDs from index 3 and types from
			// index 43. Any ID that appears more than once is dropped entirely rather than
			// resolved, so lookups for it fall back later.
			var dictUnit = Enumerable.Range(0, dataA[1] + dataA[2])
				.Select(f => new
				{
					UnitID = dataA[3 + f],
					UnitType = dataA[43 + f],
				})
				.GroupBy(f => f.UnitID, (f, g) => new { Key = f, List = g.ToList() })
				.Where(f => f.List.Count == 1)
				.SelectMany(f => f.List)
				.ToDictionary(f => f.UnitID, f => f.UnitType);

			var measured = new MeasuredData();
			var data = new ushort[91];
			// The header drives everything below: index 0 is the aggregation, 43 the frame index,
			// 44 PT validity, 45 onward the subunit types, and 85 to 90 the frame times.
			_client.ReadHoldingRegisters(11001, 91, data);
			var measuredDataIndex = data[43];
			// A null prevIndex never equals a ushort, so the first call always proceeds.
			if (prevIndex == measuredDataIndex) return null;


			var aggregation = (AggregationSelection)data[0];

			// Times are whole seconds since the Unix epoch times 10,000,000 ticks, plus
			// milliseconds times 10,000 ticks. For example, seconds 1 with milliseconds 500 gives
			// 15,000,000 ticks, which is 1.5 s after the epoch.
			var info = new MeasuredDataInfo()
			{
				MeasuredDataIndex = measuredDataIndex,
				StartFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(
					((long)data.ToUInt32(85) * 10000000) + (data[87] * 10000)),
				EndFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(
					((long)data.ToUInt32(88) * 10000000) + (data[90] * 10000)),
				AggregationSelection = aggregation,
			};
			// The same info instance is later assigned to every subunit that implements
			// IMeasuredDataInfo, so changing it affects all of them.
			measured.Info = info;

			// Selections without measurements return only Info, with PT and Subunits left
			// untouched; every listed recorded selection also reads PT and the subunits.
			switch (aggregation)
			{
				default:
					break;

				case AggregationSelection.BaseAggregation:
				case AggregationSelection.Aggregation1:
				case AggregationSelection.Aggregation2:
				case AggregationSelection.Aggregation3:
				case AggregationSelection.Aggregation4:
				case AggregationSelection.Aggregation5:
				case AggregationSelection.Aggregation6:
				case AggregationSelection.Aggregation11:
				case AggregationSelection.Aggregation12:
				case AggregationSelection.Aggregation13:
				case AggregationSelection.Aggregation14:
				case AggregationSelection.Aggregation15:
				case AggregationSelection.Event:
					{
						// 56 registers is exactly the 28 two-register floats that MakeDataPT
						// decodes.
						var blockPT = new ModbusMultiblockPair2(11101, 56);
						// The subunit type for index i comes from data[45 + i], so CountUnits
						// above 46 would read past the 91-register header and throw.
						var listSubuinit = Enumerable.Range(0, CountUnits).Select(i =>
						{
							ushort intID = (ushort)i;
							// Subunits with no table entry, or whose ID was duplicated in the
							// table, get detail type 65535.
							if (!dictUnit.TryGetValue(intID, out ushort unitType)) unitType = 65535;
							var subunitType = (SubunitTypeInfo)(data[45 + i]);
							// Each subunit has a 150-register slot. For example, i = 2 starts at
							// 11201 + 300 = 11501. Only the start of the slot is read, up to the
							// size chosen below.
							ushort intAddr_Normal = (ushort)(11201 + 150 * i);
							ushort intSize_Normal;
							ModbusMultiblockPair2 blockAdditional = null;

							switch (subunitType)
							{
								// Only CT3P gets an extra 8-register block at 51 + 16 * i, and
								// that block is added to the multiblock read below. Its
								// Buffer is used for the group ID.
								case SubunitTypeInfo.CT3P: intSize_Normal = 141; blockAdditional = new ModbusMultiblockPair2((ushort)(51 + 16 * i), 8); break;
								case SubunitTypeInfo.CT1P: intSize_Normal = 56; break;
								case SubunitTypeInfo.CT1P3: intSize_Normal = 56; break;
								case SubunitTypeInfo.VDC: intSize_Normal = 41; break;
								case SubunitTypeInfo.IDC: intSize_Normal = 41; break;
								case SubunitTypeInfo.DCM: intSize_Normal = 137; break;
								case SubunitTypeInfo.SMOKE: intSize_Normal = 44; break;
								case SubunitTypeInfo.GAS: intSize_Normal = 46; break;
								case SubunitTypeInfo.DI: intSize_Normal = 81; break;
								case SubunitTypeInfo.DO: intSize_Normal = 33; break;
								case SubunitTypeInfo.AO: intSize_Normal = 41; break;
								case SubunitTypeInfo.TEMP: intSize_Normal = 9; break;
								case SubunitTypeInfo.TEMPV2: intSize_Normal = 53; break;
								case SubunitTypeInfo.CT1P3F: intSize_Normal = 150; break;
								case SubunitTypeInfo.CT1P2F: intSize_Normal = 114; break;
								case SubunitTypeInfo.GW: intSize_Normal = 140; break;
								// INVALID and unrecognised types still request one register,
								// although nothing is decoded from it.
								case SubunitTypeInfo.INVALID: intSize_Normal = 1; break;
								default: intSize_Normal = 1; break;
							}
							var blockNormal = new ModbusMultiblockPair2(intAddr_Normal, intSize_Normal);
							return new { ID = intID, Type = subunitType, DetailType = unitType, Block = blockNormal, BlockAdditional = blockAdditional };
						}).ToList();

						// The PT block comes first, then all normal blocks in subunit order, then
						// the CT3P extras. Each block keeps its own Buffer, so parsing below reads
						// through the block objects rather than by position in this array.
						var blocks = new[] { blockPT }.Concat(listSubuinit.Select(f => f.Block))
							.Concat(listSubuinit.Where(f => f.BlockAdditional != null).Select(f => f.BlockAdditional)).ToArray();
						// Every Buffer used below is read after this single call.
						_client.ReadMultiblockRegisters(blocks);

						#region PT
						MeasuredDataPT PT = MakeDataPT(blockPT.Buffer);
						// Header register 44 flags whether the PT values are valid. Any non-zero
						// value counts as true.
						PT.Validity = data[44] != 0;
						measured.PT = PT;
						#endregion PT

						#region Subunit
						// This Select is deferred. It runs only when AddRange enumerates it, so
						// group lookups happen at that point.
						var listSubunit = listSubuinit.Select(f =>
						{
							MeasuredDataSubunit subUnit = null;
							switch (f.Type)
							{
								case SubunitTypeInfo.CT3P:
									var CT3P = MakeDataCT3P(f.Block.Buffer);
									if (f.BlockAdditional != null)
									{
										// The last of the 8 extra registers, 58 + 16 * i, holds
										// the group ID. Zero means there is no group and no lookup
										// is made.
										ushort groupID = f.BlockAdditional.Buffer[7];
										if (groupID != 0)
										{
											var info2 = GetSubunitGroupInfo(groupID);
											if (info2 != null)
											{
												if (info2.Enabled != GroupEnableType.Disable)
												{
													CT3P.Group = info2.GroupID;

													// Two-CT groups, or groups whose phase B ID is 255,
													// list only phases A and C. Otherwise all three
													// phase IDs are listed in A, B, C order.
													if (info2.Enabled == GroupEnableType.Enable2CT || info2.UnitIDPhaseB == 255)
														CT3P.GroupIDs = new ushort[] { (ushort)info2.UnitIDPhaseA, (ushort)info2.UnitIDPhaseC };
													else
														CT3P.GroupIDs = new ushort[] { (ushort)info2.UnitIDPhaseA, (ushort)info2.UnitIDPhaseB, (ushort)info2.UnitIDPhaseC };

													// Each group ID is looked up in the unit map inside
													// AResult.Try, and only valid results are kept.
													// GroupTypes can therefore be shorter than GroupIDs,
													// and its positions no longer match once an entry is
													// filtered out.
													CT3P.GroupTypes = CT3P.GroupIDs
														.Select(h => AResult.Try(() => dictUnit[h], false))
														.Where(h => h.IsValid)
														.Select(h => h.Data)
														.ToArray();
												}
											}
										}
									}

									subUnit = CT3P;
									break;
								case SubunitTypeInfo.CT1P: subUnit = MakeDataCT1P(f.Block.Buffer); break;
								// CT1P3 blocks share the CT1P layout and size, so the same decoder
								// serves both.
								case SubunitTypeInfo.CT1P3: subUnit = MakeDataCT1P(f.Block.Buffer); break;
								case SubunitTypeInfo.VDC: subUnit = MakeDataVDC(f.Block.Buffer); break;
								case SubunitTypeInfo.IDC: subUnit = MakeDataIDC(f.Block.Buffer); break;
								case SubunitTypeInfo.DCM: subUnit = MakeDataDCM(f.Block.Buffer); break;
								case SubunitTypeInfo.SMOKE: subUnit = MakeDataSMOKE(f.Block.Buffer); break;
								case SubunitTypeInfo.GAS: subUnit = MakeDataGAS(f.Block.Buffer); break;
								case SubunitTypeInfo.DI: subUnit = MakeDataDI(f.Block.Buffer); break;
								case SubunitTypeInfo.DO: subUnit = MakeDataDO(f.Block.Buffer); break;
								case SubunitTypeInfo.AO: subUnit = MakeDataAO(f.Block.Buffer); break;
								case SubunitTypeInfo.TEMP: subUnit = MakeDataTEMP(f.Block.Buffer); break;
								case SubunitTypeInfo.TEMPV2: subUnit = MakeDataTEMPV2(f.Block.Buffer); break;
								case SubunitTypeInfo.CT1P3F: subUnit = MakeDataCT1P3F(f.Block.Buffer); break;
								case SubunitTypeInfo.CT1P2F: subUnit = MakeDataCT1P2F(f.Block.Buffer); break;
								case SubunitTypeInfo.GW: subUnit = MakeDataGW(f.Block.Buffer); break;
								// INVALID and any type not listed here leave subUnit null. These
								// are removed by the Where below and never appear in Subunits.
								case SubunitTypeInfo.INVALID: subUnit = null; break;
							}

							if (subUnit != null)
							{
								subUnit.SubunitID = f.ID;
								subUnit.SubunitType = f.Type;
								subUnit.SubunitTypeDetail = f.DetailType;
							}

							if (subUnit is IMeasuredDataInfo) ((IMeasuredDataInfo)subUnit).Info = info;
							return subUnit;
						}).Where(f => f != null);

						// Enumerating here runs the deferred decoding, including any
						// GetSubunitGroupInfo calls, and appends subunits in ascending ID order.
						measured.Subunits.AddRange(listSubunit);
						#endregion Subunit

						break;
					}
			}
			return measured;
		}

		/// <summary>
		/// Decodes the 56-register PT block as 28 consecutive floats, two registers each, at even
		/// offsets 0 through 54.
		/// </summary>
		private MeasuredDataPT MakeDataPT(ushort[] data)
		{
			var measured = new MeasuredDataPT();
			measured.Voltage_A = data.ToFloat(0);
			measured.Voltage_B = data.ToFloat(2);
			measured.Voltage_C = data.ToFloat(4);
			measured.Voltage_LN_Average = data.ToFloat(6);
			measured.Voltage_AB = data.ToFloat(8);
			measured.Voltage_BC = data.ToFloat(10);
			measured.Voltage_CA = data.ToFloat(12);
			measured.Voltage_LL_Average = data.ToFloat(14);
			measured.Fundamental_Voltage_A = data.ToFloat(16);
			measured.Fundamental_Voltage_B = data.ToFloat(18);
			measured.Fundamental_Voltage_C = data.ToFloat(20);
			measured.Fundamental_Voltage_Average = data.ToFloat(22);
			measured.Voltage_THD_A = data.ToFloat(24);
			measured.Voltage_THD_B = data.ToFloat(26);
			measured.Voltage_THD_C = data.ToFloat(28);
			measured.Voltage_Phasor_A_X = data.ToFloat(30);
			measured.Voltage_Phasor_A_Y = data.ToFloat(32);
			measured.Voltage_Phasor_B_X = data.ToFloat(34);
			measured.Voltage_Phasor_B_Y = data.ToFloat(36);
			measured.Voltage_Phasor_C_X = data.ToFloat(38);
			measured.Voltage_Phasor_C_Y = data.ToFloat(40);
			measured.Voltage_LN_Unbalance = data.ToFloat(42);
			measured.Voltage_LL_Unbalance = data.ToFloat(44);
			measured.Voltage_U0_Unbalance = data.ToFloat(46);
			measured.Voltage_U2_Unbalance = data.ToFloat(48);
			measured.Frequency = data.ToFloat(50);
			measured.Temperature = data.ToFloat(52);
			measured.Zero_Sequence_Component_Voltage = data.ToFloat(54);
			return measured;
		}

		/// <summary>
		/// Decodes the 141-register CT3P block. Floats run through offset 84 and 32-bit integers
		/// from 86 to 102. Demand and power factor floats follow, then four sign flag registers,
		/// four sign value registers, and the leakage flag at 140.
		/// </summary>
		private MeasuredDataCT3P MakeDataCT3P(ushort[] data)
		{
			var measured = new MeasuredDataCT3P();
			measured.Current_A = data.ToFloat(0);
			measured.Current_B = data.ToFloat(2);
			measured.Current_C = data.ToFloat(4);
			measured.Current_Average = data.ToFloat(6);
			measured.Zero_Sequence_Component_Current = data.ToFloat(8);
			measured.Fundamental_Current_A = data.ToFloat(10);
			measured.Fundamental_Current_B = data.ToFloat(12);
			measured.Fundamental_Current_C = data.ToFloat(14);
			measured.Fundamental_Current_Average = data.ToFloat(16);
			measured.Current_THD_A = data.ToFloat(18);
			measured.Current_THD_B = data.ToFloat(20);
			measured.Current_THD_C = data.ToFloat(22);
			measured.Current_TDD_A = data.ToFloat(24);
			measured.Current_TDD_B = data.ToFloat(26);
			measured.Current_TDD_C = data.ToFloat(28);
			measured.Current_Phasor_A_X = data.ToFloat(30);
			measured.Current_Phasor_A_Y = data.ToFloat(32);
			measured.Current_Phasor_B_X = data.ToFloat(34);
			measured.Current_Phasor_B_Y = data.ToFloat(36);
			measured.Current_Phasor_C_X = data.ToFloat(38);
			measured.Current_Phasor_C_Y = data.ToFloat(40);
			measured.Current_Unbalance = data.ToFloat(42);
			measured.Current_U0_Unbalance = data.ToFloat(44);
			measured.Current_U2_Unbalance = data.ToFloat(46);
			measured.Crest_Factor_A = data.ToFloat(48);
			measured.Crest_Factor_B = data.ToFloat(50);
			measured.Crest_Factor_C = data.ToFloat(52);
			measured.K_Factor_A = data.ToFloat(54);
			measured.K_Factor_B = data.ToFloat(56);
			measured.K_Factor_C = data.ToFloat(58);
			measured.KW_A = data.ToFloat(60);
			measured.KW_B = data.ToFloat(62);
			measured.KW_C = data.ToFloat(64);
			measured.KW_Total = data.ToFloat(66);
			measured.KVAR_A = data.ToFloat(68);
			measured.KVAR_B = data.ToFloat(70);
			measured.KVAR_C = data.ToFloat(72);
			measured.KVAR_Total = data.ToFloat(74);
			measured.KVA_A = data.ToFloat(76);
			measured.KVA_B = data.ToFloat(78);
			measured.KVA_C = data.ToFloat(80);
			measured.KVA_Total = data.ToFloat(82);
			measured.ZCT_Current = data.ToFloat(84);
			measured.KWh_Received = data.ToInt32(86);
			measured.KWh_Delivered = data.ToInt32(88);
			measured.KWh_Sum = data.ToInt32(90);
			measured.KWh_Net = data.ToInt32(92);
			measured.KVARh_Received = data.ToInt32(94);
			measured.KVARh_Delivered = data.ToInt32(96);
			measured.KVARh_Sum = data.ToInt32(98);
			measured.KVARh_Net = data.ToInt32(100);
			measured.KVAh = data.ToInt32(102);
			measured.Demand_KW_A = data.ToFloat(104);
			measured.Demand_KW_B = data.ToFloat(106);
			measured.Demand_KW_C = data.ToFloat(108);
			measured.Demand_KW_Total = data.ToFloat(110);
			measured.Demand_KW_Total_Prediction = data.ToFloat(112);
			measured.Demand_Current_A = data.ToFloat(114);
			measured.Demand_Current_B = data.ToFloat(116);
			measured.Demand_Current_C = data.ToFloat(118);
			measured.Demand_Current_Average = data.ToFloat(120);
			measured.Demand_Current_Average_Prediction = data.ToFloat(122);
			measured.Power_Factor_A = data.ToFloat(124);
			measured.Power_Factor_B = data.ToFloat(126);
			measured.Power_Factor_C = data.ToFloat(128);
			measured.Power_Factor_Total = data.ToFloat(130);
			// A sign value is used only when its flag register is 1. Otherwise the sign becomes
			// 65535. For example, data[132] = 0 gives 65535 whatever data[136] holds. Flags sit at
			// 132–135 and values at 136–139, in A, B, C, Total order.
			measured.Power_Factor_A_Sign = (MeasuredPFSign2)(data[132] == 1 ? data[136] : 65535);
			measured.Power_Factor_B_Sign = (MeasuredPFSign2)(data[133] == 1 ? data[137] : 65535);
			measured.Power_Factor_C_Sign = (MeasuredPFSign2)(data[134] == 1 ? data[138] : 65535);
			measured.Power_Factor_Total_Sign = (MeasuredPFSign2)(data[135] == 1 ? data[139] : 65535);
			// Only the value 1 counts as detected. Any other register value yields false.
			measured.Leakage_Over_Current_Detected = data[140] == 1;
			return measured;
		}

		/// <summary>
		/// Decodes the 56-register single-phase block. Floats run through offset 22 and 32-bit
		/// integers from 24 to 40. Demand and power factor floats follow through 50, then single
		/// registers for phase, sign flag, sign value and leakage.
		/// </summary>
		private MeasuredDataCT1P MakeDataCT1P(ushort[] data)
		{
			var measured = new MeasuredDataCT1P();
			measured.Current = data.ToFloat(0);
			measured.Fundamental_Current = data.ToFloat(2);
			measured.Current_THD = data.ToFloat(4);
			measured.Current_TDD = data.ToFloat(6);
			measured.Current_Phasor_X = data.ToFloat(8);
			measured.Current_Phasor_Y = data.ToFloat(10);
			measured.Crest_Factor = data.ToFloat(12);
			measured.K_Factor = data.ToFloat(14);
			measured.KW = data.ToFloat(16);
			measured.KVAR = data.ToFloat(18);
			measured.KVA = data.ToFloat(20);
			measured.ZCT_Current = data.ToFloat(22);
			measured.KWh_Received = data.ToInt32(24);
			measured.KWh_Delivered = data.ToInt32(26);
			measured.KWh_Sum = data.ToInt32(28);
			measured.KWh_Net = data.ToInt32(30);
			measured.KVARh_Received = data.ToInt32(32);
			measured.KVARh_Delivered = data.ToInt32(34);
			measured.KVARh_Sum = data.ToInt32(36);
			measured.KVARh_Net = data.ToInt32(38);
			measured.KVAh = data.ToInt32(40);
			measured.Demand_KW = data.ToFloat(42);
			measured.Demand_KW_Prediction = data.ToFloat(44);
			measured.Demand_Current = data.ToFloat(46);
			measured.Demand_Current_Prediction = data.ToFloat(48);
			measured.Power_Factor = data.ToFloat(50);
			// The phase register is cast directly to MeasuredPhaseType with no range check.
			measured.Phase = (MeasuredPhaseType)data[52];
			measured.Power_Factor_Sign = (MeasuredPFSign2)(data[53] == 1 ? data[54] : 65535);
			measured.Leakage_Over_Current_Detected = data[55] == 1;
			return measured;
		}
		#endregion IDevice 멤버

		//---------------------------------------------------------------------
	}
}
