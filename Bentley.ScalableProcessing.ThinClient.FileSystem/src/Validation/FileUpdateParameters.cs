/*
 * Holds the new values proposed for a file's metadata update, which ValidateFileUpdateParameters
 * checks. The internal constructor takes all five values at once and assigns them unchanged;
 * FileSize and Attributes have internal accessors.
 */
using Bentley.ScalableProcessing.ThinClient.Model;
using System;
using System.Collections.Generic;


namespace Bentley.ScalableProcessing.ThinClient.FileSystem.Validation
{
    class FileUpdateParameters
    {
        #region public

        public string ContentType { get; set; }

        public string Description { get; set; }

        public string Md5 { get; set; }

        internal Int64? FileSize { get; set; }

        internal List<GenericAttribute> Attributes { get; set; }


        #endregion public

        #region private

       
        #endregion private

        #region internal


        internal FileUpdateParameters(string newContentType, string newDescription, string newMd5, Int64? newFileSize, List<GenericAttribute> newAttributes)
        {
            ContentType = newContentType;
            Description = newDescription;
            Md5 = newMd5;
            FileSize = newFileSize;
            Attributes = newAttributes;
        }

        #endregion internal

    }
}
