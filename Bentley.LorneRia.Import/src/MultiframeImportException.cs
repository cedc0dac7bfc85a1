/*
 * Exception that always carries the resource message for a failed model import, optionally
 * wrapping the exception that caused it.
 */
using System;
using General.Core;
using Bentley.LorneRia.Resources;

namespace Bentley.LorneRia.Import
{
	/// <summary>
	/// Multiframe import exception
	/// </summary>
	public class MultiframeImportException : LorneRiaException
	{
		public MultiframeImportException() :
			base(Resources.Import.ERROR_Multiframe_FailedToImportModel)
		{
		}

		public MultiframeImportException(Exception InnerException) :
			base(InnerException, Resources.Import.ERROR_Multiframe_FailedToImportModel)
		{
		}
	}
}
