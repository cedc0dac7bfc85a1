/*
 * Holds a named SQL query and the values of its parameters. The name and SQL text live in a
 * SectionQueryDefInfo that the constructor creates, and the parameter values go into a dictionary
 * keyed by name. Each SetParam call also rewrites the bracketed "[Name]" placeholders in the
 * stored SQL into "@Name" markers. The rewrite happens only at that moment, so SetSQL has to be
 * called before the parameters are set, or the placeholders stay bracketed.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Staad.SectionDbInterface.Data
{
    public class SectionQueryDef : IDisposable
    {
        public bool _bOpen;
        public bool _bAppended;
        /// <summary>
        /// Dictionary.Add rejects a duplicate or null key, so each parameter name can be set only
        /// once per instance.
        /// </summary>
        public Dictionary<string, object> _dParams = new Dictionary<string, object>();
        public SectionQueryDefInfo _queryDefInfo;


        public SectionQueryDef()
        {
            _bOpen = false;
            _bAppended = false;
            _queryDefInfo = new SectionQueryDefInfo();
        }

        /// <summary>
        /// After this, every Set or Get call on this instance dereferences a null info object and
        /// throws NullReferenceException.
        /// </summary>
        public void Dispose()
        {
            _queryDefInfo = null;
        }

        public void SetName(string QueryDefName)
        {
            _queryDefInfo._strName = QueryDefName;
        }
        public void SetSQL(string SQL)
        {
            _queryDefInfo._strSQL = SQL;
        }
        public string GetSQL()
        {
            return _queryDefInfo._strSQL;
        }
        public string GetName()
        {
            return _queryDefInfo._strName;
        }
        public void SetParam(string ParamName, object ParamValue)
        {
            try
            {
                _dParams.Add(ParamName, ParamValue);
            }
            catch (Exception ex)
            {
                throw new SectionDbInterfaceException(ex.Message + "Cannot set QueryDef parameter. The param name already found or null");
            }
            UpdateSQL(ParamName);
        }
        /// <summary>
        /// Replace rewrites every occurrence of the bracketed name. A null SQL stays null.
        /// </summary>
        private void UpdateSQL(string ParamName)
        {
            if (_queryDefInfo._strSQL != null)
            {
                _queryDefInfo._strSQL = _queryDefInfo._strSQL.Replace("[" + ParamName + "]", "@" + ParamName);
            }
        }
    }
}
