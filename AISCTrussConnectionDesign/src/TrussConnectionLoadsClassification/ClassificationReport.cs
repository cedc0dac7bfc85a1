/*
 * Turns classifier output into report tables grouped by connection type. Report walks every load
 * case and every connection result, turns each branch result into a row tagged with the load-case
 * text, and sorts the rows into Y, K and X lists. ReportDataTable then writes a header and a table
 * for each list through the shared designer, in Y, K, X order, and skips any empty list.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AISCTrussConnectionDesign.TrussConnectionLoadsClassification
{
    internal class ClassificationReport
    {
        private readonly ConnectionDesigner m_designer;

        /// <summary>
        /// Splits the row objects into parallel column arrays in row order, so index i of every
        /// array describes the same branch; the titles follow the column order that
        /// BranchesDataTable indexes.
        /// </summary>
        private IDataTable GetConnectionClassificationDatatable(List<BranchDataTableInfo> Results)
        {
            string[] Titles = new string[] {
                LanguageStrings.LanguageReport.Branch,
                LanguageStrings.LanguageReport.Load,
                LanguageStrings.LanguageReport.Axial,
                LanguageStrings.LanguageReport.Percentage
            };
            List<string> Branches = new List<string>();
            List<string> LoadDescriptions = new List<string>();
            List<Bentley.Structural.Units.Quantity> AxialValues = new List<Bentley.Structural.Units.Quantity>();
            List<double> Percentage = new List<double>();
            foreach (BranchDataTableInfo Res in Results)
            {
                Branches.Add(Res.Branch);
                LoadDescriptions.Add(Res.Load);
                // The axial is kept as a raw double on the row and is converted here into a force
                // Quantity for the report's force column.
                AxialValues.Add(Res.Axial.FromDataType(DataType.Force));
                Percentage.Add(Res.Percentage);
            }
            return new BranchesDataTable(Titles, Branches.ToArray(), LoadDescriptions.ToArray(), AxialValues.ToArray(), Percentage.ToArray());
        }

        public ClassificationReport(ConnectionDesigner designer)
        {
            m_designer = designer;
        }

        /// <summary>
        /// Each tuple pairs a load-case description with that load case's connection results.
        /// </summary>
        public void Report(List<Tuple<string, IConnectionResult[]>> connectionResultList)
        {
            List<BranchDataTableInfo> YConnections = new List<BranchDataTableInfo>();
            List<BranchDataTableInfo> KConnections = new List<BranchDataTableInfo>();
            List<BranchDataTableInfo> XConnections = new List<BranchDataTableInfo>();
            foreach (Tuple<string, IConnectionResult[]> item in connectionResultList)
            {
                foreach (IConnectionResult Connection in item.Item2)
                {
                    // Connections that received no branches add no rows, for example every
                    // connection from a four-branch classification that matched no pattern.
                    if (Connection.BracesResults.Length == 0)
                        continue;
                    foreach (BranchResults Res in Connection.BracesResults)
                    {
                        BranchDataTableInfo Result = new BranchDataTableInfo();
                        // The BranchNumber enum name becomes the branch label.
                        Result.Branch = Res.BranchNumber.ToString();
                        Result.Load = item.Item1;
                        Result.Axial = Res.Axial;
                        Result.Percentage = Res.Percentage;
                        switch (Connection.ConnectionType)
                        {
                            case ConnectionType.Y:
                                YConnections.Add(Result);
                                break;
                            case ConnectionType.K:
                                KConnections.Add(Result);
                                break;
                            case ConnectionType.X:
                                XConnections.Add(Result);
                                break;
                            // Any ConnectionType other than Y, K or X stops the whole report with
                            // ArgumentException.
                            default:
                                throw new ArgumentException();
                        }
                    }
                }
            }
            ReportDataTable(LanguageStrings.LanguageReport.YConnectionClassification, YConnections);
            ReportDataTable(LanguageStrings.LanguageReport.KConnectionClassification, KConnections);
            ReportDataTable(LanguageStrings.LanguageReport.XConnectionClassification, XConnections);
        }

        private void ReportDataTable(string Title, List<BranchDataTableInfo> Results)
        {
            // The title is written before the table so that the table sits under its type header;
            // the table itself gets an empty title.
            if (Results.Count == 0)
                return;
            m_designer.ReportTitle(Title, ETitleType.Header);
            m_designer.ReportDataTable(string.Empty, GetConnectionClassificationDatatable(Results));
        }
    }
}
