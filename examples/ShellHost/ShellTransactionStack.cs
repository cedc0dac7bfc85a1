using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;

namespace ShellHost
{
    /// <summary>
    /// The shell's undo stack over the model's collections: the outermost Begin keeps each
    /// collection's rows, the matching End makes them one undo step (and drops the redo steps);
    /// Undo and Redo put a step's rows back, keeping the rows they replace for the way back.
    /// </summary>
    public class ShellTransactionStack : ITransactionStack
    {
        private readonly IReadOnlyList<IObjectCollection> m_collections;
        private readonly Stack<RawData[]> m_undo = new Stack<RawData[]>();
        private readonly Stack<RawData[]> m_redo = new Stack<RawData[]>();
        private RawData[] m_begun;
        private int m_depth;

        public ShellTransactionStack(params IObjectCollection[] collections)
        {
            m_collections = collections;
        }

        public bool CanUndo => m_undo.Count > 0;

        public bool CanRedo => m_redo.Count > 0;

        public void Begin()
        {
            if (m_depth++ == 0)
            {
                m_begun = Rows();
            }
        }

        public void End()
        {
            if (--m_depth == 0)
            {
                m_undo.Push(m_begun);
                m_redo.Clear();
                m_begun = null;
            }
        }

        public void Undo()
        {
            m_redo.Push(Swap(m_undo.Pop()));
        }

        public void Redo()
        {
            m_undo.Push(Swap(m_redo.Pop()));
        }

        private RawData[] Rows()
        {
            return m_collections.Select(c => c.RawData).ToArray();
        }

        private RawData[] Swap(RawData[] rows)
        {
            var current = Rows();
            for (int i = 0; i < rows.Length; i++)
            {
                m_collections[i].RawData = rows[i];
            }
            return current;
        }
    }
}
