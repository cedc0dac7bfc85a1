/*
 * A named set of string key/value pairs tagged with a read-only application Guid and data id, plus
 * settable application and data names. Unlike the model objects around it, this interface inherits
 * from no other interface.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    // CustomData
    public interface IIsmCustomData
    {
        // attributes:
        Guid ApplicationId
        {
            get;
        }

        string DataId
        {
            get;
        }

        string ApplicationName
        {
            get;
            set;
        }
        
        string DataName
        {
            get;
            set;
        }
        
        IDictionary<string,string> Data
        {
            get;
            set;
        }
        
        // operations:
    }
}
