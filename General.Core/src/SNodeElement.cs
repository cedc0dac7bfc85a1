/*
 * Holds the two tree shapes used to persist control state. NodeWriterElement is built while
 * writing and creates its attribute and child lists only on first use, while AttributeData holds
 * one named raw value. NodeReaderElement is the read side: children are grouped by name, names
 * match ignoring case, and a single cursor lets same-named children be walked one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace General.Core
{
    public class AttributeData
    {
        private readonly string mName;
        private readonly object mValue;
        public AttributeData(string Name, object Value)
        {
            mName = Name;
            mValue = Value;
        }
        public string Name
        {
            get { return mName; }
        }
        /// <summary>
        /// The stored object is converted to text on every read, and a null value throws
        /// NullReferenceException here.
        /// </summary>
        public string Value
        {
            get { return mValue.ToString(); }
        }
        public int ToInt()
        {
            return Convert.ToInt32(mValue);
        }
        public double ToDouble()
        {
            return Convert.ToDouble(mValue);
        }
    }

    public class NodeWriterElement
    {
        private readonly string mName;
        private List<AttributeData> mAttributes;
        private List<NodeWriterElement> mChildren;
        public NodeWriterElement(string Name)
        {
            this.mName = Name;
        }
        public void AddAttribute(AttributeData Value)
        {
            if (this.mAttributes == null) {
                this.mAttributes = new List<AttributeData>();
            }
            this.mAttributes.Add(Value);
        }
        public void AddChild(NodeWriterElement Value)
        {
            if (this.mChildren == null) {
                this.mChildren = new List<NodeWriterElement>();
            }
            this.mChildren.Add(Value);
        }

        public string Name => this.mName;

        /// <summary>
        /// A copy is returned, or null when no attribute was ever added, so callers must check for
        /// null rather than for an empty array.
        /// </summary>
        public AttributeData[] Attributes => this.mAttributes != null ? this.mAttributes.ToArray() : null;
        public int ChildCount => this.mChildren?.Count ?? 0;

        /// <summary>
        /// Valid indexes are 0 to ChildCount - 1; with no children the list is still null and any
        /// call throws.
        /// </summary>
        public NodeWriterElement GetChild(int Index) { return this.mChildren[Index]; }
    }

    internal class NodeReaderElement {
        private Dictionary<String, List<NodeReaderElement>> mChilds = new Dictionary<string, List<NodeReaderElement>>(StringComparer.OrdinalIgnoreCase);
        private Dictionary<String, Object> mAttributes = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private int mCurrentElementListIndex = -1;
        private List<NodeReaderElement> mCurrentElementList;
        private void ResetDuplicateNameSearch() {
            this.mCurrentElementList = null;
            this.mCurrentElementListIndex = -1;
        }
        public void AddChild(String Name, NodeReaderElement Child) {
            if (this.mChilds == null) {
                this.mChilds = new Dictionary<string, List<NodeReaderElement>>();
            }
            List<NodeReaderElement> Items;
            if (!this.mChilds.TryGetValue(Name, out Items)) {
                Items = new List<NodeReaderElement>();
                this.mChilds.Add(Name, Items);
            }
            Items.Add(Child);
        }
        public void AddAttribute(String Name, Object Value) {
            if (this.mAttributes == null) {
                this.mAttributes = new Dictionary<string, object>();
            }
            // Dictionary.Add throws ArgumentException when the name already exists, ignoring case.
            this.mAttributes.Add(Name, Value);
        }
        public NodeReaderElement FindChild(String Name) {
            List<NodeReaderElement> RElement;
            if (this.mChilds.TryGetValue(Name, out RElement)) {
                return RElement[0];
            }
            return null;
        }
        /// <summary>
        /// All names in this element share one cursor. With children Row, Row, Col,
        /// FindNextChild("Row") returns the first Row, a second call returns the second Row and a
        /// third returns null; FindNextChild("Col") then moves the cursor to Col, and a later "Row"
        /// starts over at the first Row. An unknown name clears the cursor.
        /// </summary>
        public NodeReaderElement FindNextChild(String Name) {
            List<NodeReaderElement> Child;
            if (!this.mChilds.TryGetValue(Name, out Child)) {
                this.ResetDuplicateNameSearch();
                return null;
            } 
            if (this.mCurrentElementList==null || Child!= this.mCurrentElementList) {
                this.mCurrentElementList = Child;
                this.mCurrentElementListIndex=0;
                return this.mCurrentElementList[this.mCurrentElementListIndex];
            }
            // At the end of a list the cursor stays where it is, so further calls for the same
            // name keep returning null.
            if (this.mCurrentElementListIndex < this.mCurrentElementList.Count - 1) {
                return this.mCurrentElementList[++this.mCurrentElementListIndex];
            }
            return null;
        }
        public Object FindAttributeValue(String Name)
        {
            Object Value;
            if (this.mAttributes.TryGetValue(Name, out Value)) {
                return Value;
            }
            return null;
        }
        /// <summary>
        /// Children are counted across all names; the Row, Row, Col example gives 3.
        /// </summary>
        public Int32 GroupChildCount {
            get {
                Int32 Total = 0;
                foreach (List<NodeReaderElement> Childs in this.mChilds.Values) {
                    Total += Childs.Count;
                }
                return Total;
            }
        }
    }
}
