/*
 * Declares a results sub-object that records the analysis time, engine, engine version and file
 * name; any of these may be null.
 */
using System;

namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmResults: IIsmSubObject
{
DateTime? AnalyzedTime { get;set; }

string AnalysisEngine { get;set; }

string AnalysisFileName { get;set; }

string AnalysisEngineVersion { get;set; }

}
}
