/*
 * Lets a control write its state as a tree of named groups with attributes and later read it back.
 * The writer and reader each keep a stack whose top is the current group, falling back to the root
 * when the stack is empty, so BeginGroup and EndGroup calls must be balanced and attributes always
 * go to or come from the current group. NodeElementConversor turns the writer's tree into a
 * NodeElement snapshot, and a snapshot into a fresh NodeReaderElement tree from which reading
 * starts.
 */
using System;
using System.Collections.Generic;

// ReSharper disable CheckNamespace
namespace General.Core {
    internal class ControlStateReader : IControlStateReader {
        private readonly NodeReaderElement mRoot;
        private readonly Stack<NodeReaderElement> mStack = new Stack<NodeReaderElement>();
        public ControlStateReader(NodeReaderElement Root) {
            this.mRoot = Root;
        }
        private NodeReaderElement GetTopElement() {
            return (this.mStack.Count == 0) ? this.mRoot : this.mStack.Peek();
        }

        /// <summary>
        /// FindNextChild is used, so repeated BeginGroup calls with the same name visit successive
        /// same-named children in write order. On false nothing is pushed, so the caller must not
        /// call EndGroup for that group.
        /// </summary>
        bool IControlStateReader.BeginGroup(string Name) {
            NodeReaderElement Child = this.GetTopElement().FindNextChild(Name);
            if (Child == null) {
                return false;
            }
            this.mStack.Push(Child);
            return true;
        }

        void IControlStateReader.EndGroup() {
            if (this.mStack.Count == 0) {
                throw new InvalidOperationException("Root element has been reached");
            }
            this.mStack.Pop();
        }

        string IControlStateReader.ReadAttributeStr(string Name, string Default) {
            Object Value = this.GetTopElement().FindAttributeValue(Name);
            return Value != null ? Value.ToString() : Default;
        }

        /// <summary>
        /// Values arrive here as strings, because conversion copies AttributeData.Value, and
        /// Convert.ToInt32 parses them with the current culture; a value written as the double 2.5
        /// reaches here as "2.5" and throws FormatException.
        /// </summary>
        int IControlStateReader.ReadAttributeInt(string Name, int Default) {
            Object Value = this.GetTopElement().FindAttributeValue(Name);
            if (Value == null) {
                return Default;
            }
            return Convert.ToInt32(Value);
        }

        /// <summary>
        /// Doubles round-trip through current-culture text: a value written as "2,5" under a comma
        /// culture parses as 25 under a dot culture, because the comma is then read as a group
        /// separator.
        /// </summary>
        double IControlStateReader.ReadAttributeDbl(string Name, double Default) {
            Object Value = this.GetTopElement().FindAttributeValue(Name);
            if (Value == null) {
                return Default;
            }
            return Convert.ToDouble(Value);
        }
    }

    internal class ControlStateWriter : IControlStateWriter {
        private readonly NodeWriterElement mRoot;
        private readonly Stack<NodeWriterElement> mStack = new Stack<NodeWriterElement>();
        public ControlStateWriter(NodeWriterElement Root) {
            this.mRoot = Root;
        }
        private NodeWriterElement GetTopElement() {
            return (this.mStack.Count == 0) ? this.mRoot : this.mStack.Peek();
        }
        private void RaiseInvalidCurrentElementException() {
            throw new InvalidOperationException("Root element has been reached");
        }

        /// <summary>
        /// The new group is attached to its parent before being pushed, so it stays in the tree
        /// even if EndGroup is never called.
        /// </summary>
        void IControlStateWriter.BeginGroup(string Name) {
            NodeWriterElement Element = new NodeWriterElement(Name);
            this.GetTopElement().AddChild(Element);
            this.mStack.Push(Element);
        }

        void IControlStateWriter.EndGroup() {
            if (this.mStack.Count == 0) {
                this.RaiseInvalidCurrentElementException();
            }
            this.mStack.Pop();
        }

        void IControlStateWriter.WriteAttribute(string Name, string Value) {
            this.GetTopElement().AddAttribute(new AttributeData(Name, Value));
        }

        void IControlStateWriter.WriteAttribute(string Name, int Value) {
            this.GetTopElement().AddAttribute(new AttributeData(Name, Value));
        }

        void IControlStateWriter.WriteAttribute(string Name, double Value) {
            this.GetTopElement().AddAttribute(new AttributeData(Name, Value));
        }
    }

    /// <summary>
    /// Snapshot of one written group; Attributes and Children are null, not empty arrays, when the
    /// group had none.
    /// </summary>
    internal class NodeElement {
        private readonly string mName;
        private AttributeData[] mAttributes;
        private NodeElement[] mChildren;
        public NodeElement(string Name, AttributeData[] Attributes, NodeElement[] Children) {
            this.mName = Name;
            this.mAttributes = Attributes;
            this.mChildren = Children;
        }
        public string Name {
            get { return this.mName; }
        }
        public AttributeData[] Attributes {
            get { return this.mAttributes; }
        }
        public NodeElement[] Children {
            get { return this.mChildren; }
        }
    }

    internal class NodeElementConversor {
        private NodeElement[] GetNodeElementFrom(NodeWriterElement WriterElement) {
            if (WriterElement.ChildCount == 0) {
                return null;
            }
            NodeElement[] Nodes = new NodeElement[WriterElement.ChildCount];
            for (int i = 0; i < WriterElement.ChildCount; i++) {
                Nodes[i] = this.ConvertFromWriterElement(WriterElement.GetChild(i));
            }
            return Nodes;
        }
        public NodeElement ConvertFromWriterElement(NodeWriterElement WriterElement) {
            return new NodeElement(WriterElement.Name, WriterElement.Attributes, this.GetNodeElementFrom(WriterElement));
        }
        /// <summary>
        /// A new reader tree is built on every call, so FindNextChild cursors start fresh for each
        /// restore. Children are keyed by their name in the parent, and the root's own name is not
        /// kept. Two attributes with the same name in one group, compared ignoring case, make
        /// AddAttribute throw here.
        /// </summary>
        public NodeReaderElement ConvertFromNodeElement(NodeElement NodeElement) {
            NodeReaderElement RElement = new NodeReaderElement();
            if (NodeElement.Attributes != null && NodeElement.Attributes.Length>0) {
                foreach (AttributeData Attribute in NodeElement.Attributes) {
                    RElement.AddAttribute(Attribute.Name, Attribute.Value);
                }
            }
            if (NodeElement.Children != null && NodeElement.Children.Length > 0) {
                foreach (NodeElement Child in NodeElement.Children) {
                    RElement.AddChild(Child.Name, this.ConvertFromNodeElement(Child));
                }
            }
            return RElement;
        }
    }
}
