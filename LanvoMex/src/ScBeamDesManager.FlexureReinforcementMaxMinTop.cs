/*
 * Chooses top flexural bars for a beam from a table of bar diameters and areas: each method walks
 * the table, counts bars from two up to a per-diameter maximum, and returns as soon as the area
 * provided exceeds the required wAstCal. Both return a string array whose element 0 holds the
 * total area and whose later elements each hold one layer as count + "T" + BarMark. They share
 * zBarMarkDiadic, filled from the first table passed, and the ductility settings
 * DuctilePreferDiaFlag and DuctileMinDia. The Max variant also gates counts on spacing checks and
 * uses a fixed diameter bound of 6 where the Min variant uses zISBDE.MinDia.
 */
using System;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace LanvoMex
{
	public partial class ScBeamDesManager
	{
		/// <summary>
		/// Only rows whose BarDia equals the preferred diameter are worked: smaller ones are
		/// skipped, and a larger one returns null, always when its diameter is 6 or less and
		/// otherwise when wNoOfLayers is at least 1.
		/// </summary>
		public string[] getFlexureReinforcementMaxTop(double wAstCal, int wNoOfLayers, double wBreadth, DataTable wBarDiaTable, string wPrefBarMark, double wM2, double wCover, double wHSpc)
		{
			const int minBars = 2;
			double totalArea = 0;
			string[] result = new string[2];
			try
			{
				// The map is built once and kept, so later calls with another table still look
				// marks up in the first table's map.
				if (Information.IsNothing(zBarMarkDiadic))
				{
					zBarMarkDiadic = getBarmarkDiaDic(wBarDiaTable);
				}
				double preferredDia = zBarMarkDiadic[wPrefBarMark];
				foreach (DataRow row in wBarDiaTable.Rows)
				{
					double barDia = Conversions.ToDouble(row["BarDia"]);
					if (DuctilePreferDiaFlag && barDia < DuctileMinDia)
					{
						continue;
					}
					int barDiaInt = Conversions.ToInteger(row["BarDia"]);
					// maxBars comes from this row's diameter and caps every count loop below,
					// including the loops over other rows in later layers; rounding breadth under
					// checked can throw OverflowException, which the catch drops.
					int maxBars = getMaxBar(barDiaInt, checked((int)Math.Round(wBreadth)), wCover, wM2, false);
					if (barDia < preferredDia)
					{
						continue;
					}
					// Diameters up to 6 get a single layer: the array is cut back to two elements
					// and only counts passing both spacing checks are tried.
					if (barDia <= 6)
					{
						if (barDia > preferredDia)
						{
							return null;
						}
						Array.Resize(ref result, 2);
						for (int barCount = minBars; barCount <= maxBars; barCount++)
						{
							if (BarMinSpacingCriteria(barDiaInt, barCount, wBreadth, wM2, wCover) && BarMaxSpacingCriteria(barDiaInt, barCount, wBreadth, wM2, wCover, wHSpc, false))
							{
								if (barCount == minBars)
								{
									totalArea = barCount * Conversions.ToDouble(row["BarArea"]);
								}
								else
								{
									totalArea = barCount * Conversions.ToDouble(row["BarArea"]);
								}
								// Strictly greater, so a total equal to wAstCal does not stop the
								// search.
								if (totalArea > wAstCal)
								{
									result[0] = Conversions.ToString(totalArea);
									result[1] = barCount + "T" + row["BarMark"];
									return result;
								}
							}
						}
					}
					else
					{
						// Layer 1 places bars of this row; if even the largest passing count falls
						// short, later layers add bars on top of the area kept in element 0.
						for (int layer = 1; layer <= wNoOfLayers; layer++)
						{
							Array.Resize(ref result, layer + 1);
							if (layer == 1)
							{
								if (barDia > preferredDia)
								{
									return null;
								}
								for (int barCount = minBars; barCount <= maxBars; barCount++)
								{
									if (BarMinSpacingCriteria(barDiaInt, barCount, wBreadth, wM2, wCover) && BarMaxSpacingCriteria(barDiaInt, barCount, wBreadth, wM2, wCover, wHSpc, false))
									{
										if (barCount == minBars)
										{
											totalArea = barCount * Conversions.ToDouble(row["BarArea"]);
										}
										else
										{
											totalArea = barCount * Conversions.ToDouble(row["BarArea"]);
										}
										// Element 0 and the layer entry are written for each
										// passing count, so if none exceeds wAstCal the last
										// passing count stays as layer 1.
										result[0] = Conversions.ToString(totalArea);
										result[layer] = barCount + "T" + row["BarMark"];
										if (totalArea > wAstCal)
										{
											return result;
										}
									}
								}
							}
							else if (layer == wNoOfLayers)
							{
								// The last layer tries every row of diameter at least 6, without
								// spacing checks, and returns the first count whose sum passes
								// wAstCal; if none does, element 0 is unchanged and this layer
								// stays empty.
								foreach (DataRow lastRow in wBarDiaTable.Rows)
								{
									if (Conversions.ToDouble(lastRow["BarDia"]) < 6)
									{
										continue;
									}
									for (int barCount = minBars; barCount <= maxBars; barCount++)
									{
										totalArea = Conversions.ToDouble(result[0]) + barCount * Conversions.ToDouble(lastRow["BarArea"]);
										if (totalArea > wAstCal)
										{
											result[0] = Conversions.ToString(totalArea);
											result[layer] = barCount + "T" + lastRow["BarMark"];
											return result;
										}
									}
								}
							}
							else
							{
								// Element 1 of GetDiaAndBarNo for the layer below bounds the
								// diameter allowed here; the first larger row ends this layer's
								// search.
								double previousDia = Conversions.ToInteger(GetDiaAndBarNo(result[layer - 1])[1]);
								foreach (DataRow layerRow in wBarDiaTable.Rows)
								{
									double layerDia = Conversions.ToDouble(layerRow["BarDia"]);
									if (layerDia < 6)
									{
										continue;
									}
									if (layerDia > previousDia)
									{
										result[0] = Conversions.ToString(totalArea);
										break;
									}
									for (int barCount = minBars; barCount <= maxBars; barCount++)
									{
										// Element 0 is not updated inside this loop, so each count
										// adds to the same base; e.g. base 600, BarArea 113 and
										// maxBars 4 give 826, 939 and 1052.
										totalArea = Conversions.ToDouble(result[0]) + barCount * Conversions.ToDouble(layerRow["BarArea"]);
										result[layer] = barCount + "T" + layerRow["BarMark"];
										if (totalArea > wAstCal)
										{
											result[0] = Conversions.ToString(totalArea);
											return result;
										}
									}
								}
								// The area of the last count tried becomes the base for the next
								// layer even though it did not reach wAstCal.
								result[0] = Conversions.ToString(totalArea);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception is cleared and dropped, and the method falls through with whatever
				// the array held at that point.
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			// A total still below wAstCal is reported as area 0 while the bar entries are kept;
			// the null returns above skip this step.
			if (Conversions.ToDouble(result[0]) < wAstCal)
			{
				result[0] = Conversions.ToString(0);
			}
			return result;
		}

		/// <summary>
		/// Same layering as the Max variant but without spacing checks, and a row larger than the
		/// preferred diameter does not end the call: each such row starts again from layer 1 with
		/// the array cut back to two elements.
		/// </summary>
		public string[] getFlexureReinforcementMinTop(double wAstCal, int wNoOfLayers, double wBreadth, DataTable wBarDiaTable, string wPrefBarMark, double wM2, double wCover)
		{
			const int minBars = 2;
			double totalArea = 0;
			string[] result = new string[2];
			try
			{
				if (Information.IsNothing(zBarMarkDiadic))
				{
					zBarMarkDiadic = getBarmarkDiaDic(wBarDiaTable);
				}
				double preferredDia = zBarMarkDiadic[wPrefBarMark];
				foreach (DataRow row in wBarDiaTable.Rows)
				{
					double barDia = Conversions.ToDouble(row["BarDia"]);
					if (DuctilePreferDiaFlag && barDia < DuctileMinDia)
					{
						continue;
					}
					int maxBars = getMaxBar(Conversions.ToInteger(row["BarDia"]), checked((int)Math.Round(wBreadth)), wCover, wM2, false);
					if (barDia < preferredDia)
					{
						continue;
					}
					// zISBDE.MinDia replaces the fixed 6 as the single-layer bound and as the
					// floor for rows used in later layers.
					if (barDia <= zISBDE.MinDia)
					{
						Array.Resize(ref result, 2);
						for (int barCount = minBars; barCount <= maxBars; barCount++)
						{
							// Adding one BarArea per step keeps totalArea equal to barCount times
							// BarArea, e.g. 2, 3 and 4 bars of 113 give 226, 339 and 452.
							if (barCount == minBars)
							{
								totalArea = barCount * Conversions.ToDouble(row["BarArea"]);
							}
							else
							{
								totalArea += Conversions.ToDouble(row["BarArea"]);
							}
							// Element 0 is written here only on success, so a row that falls short
							// leaves the value set by any earlier row.
							if (totalArea > wAstCal)
							{
								result[0] = Conversions.ToString(totalArea);
								result[1] = barCount + "T" + row["BarMark"];
								return result;
							}
						}
					}
					else
					{
						for (int layer = 1; layer <= wNoOfLayers; layer++)
						{
							Array.Resize(ref result, layer + 1);
							if (layer == 1)
							{
								for (int barCount = minBars; barCount <= maxBars; barCount++)
								{
									if (barCount == minBars)
									{
										totalArea = barCount * Conversions.ToDouble(row["BarArea"]);
									}
									else
									{
										totalArea += Conversions.ToDouble(row["BarArea"]);
									}
									result[0] = Conversions.ToString(totalArea);
									result[layer] = barCount + "T" + row["BarMark"];
									if (totalArea > wAstCal)
									{
										return result;
									}
								}
							}
							else if (layer == wNoOfLayers)
							{
								// The final layer adds bars from any row of at least
								// zISBDE.MinDia, still capped by the outer row's maxBars.
								foreach (DataRow lastRow in wBarDiaTable.Rows)
								{
									if (Conversions.ToDouble(lastRow["BarDia"]) < zISBDE.MinDia)
									{
										continue;
									}
									for (int barCount = minBars; barCount <= maxBars; barCount++)
									{
										totalArea = Conversions.ToDouble(result[0]) + barCount * Conversions.ToDouble(lastRow["BarArea"]);
										if (totalArea > wAstCal)
										{
											result[0] = Conversions.ToString(totalArea);
											result[layer] = barCount + "T" + lastRow["BarMark"];
											return result;
										}
									}
								}
							}
							else
							{
								double previousDia = Conversions.ToInteger(GetDiaAndBarNo(result[layer - 1])[1]);
								foreach (DataRow layerRow in wBarDiaTable.Rows)
								{
									double layerDia = Conversions.ToDouble(layerRow["BarDia"]);
									if (layerDia < zISBDE.MinDia)
									{
										continue;
									}
									if (layerDia > previousDia)
									{
										result[0] = Conversions.ToString(totalArea);
										break;
									}
									for (int barCount = minBars; barCount <= maxBars; barCount++)
									{
										totalArea = Conversions.ToDouble(result[0]) + barCount * Conversions.ToDouble(layerRow["BarArea"]);
										result[layer] = barCount + "T" + layerRow["BarMark"];
										if (totalArea > wAstCal)
										{
											result[0] = Conversions.ToString(totalArea);
											return result;
										}
									}
								}
								result[0] = Conversions.ToString(totalArea);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			// As in the Max variant, a shortfall is reported as area 0 with the bar entries kept.
			if (Conversions.ToDouble(result[0]) < wAstCal)
			{
				result[0] = Conversions.ToString(0);
			}
			return result;
		}
	}
}
