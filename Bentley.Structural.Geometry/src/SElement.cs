/*
 * Base for the node, line and polygon wrappers that keeps the source object; Dispose only marks
 * the instance disposed.
 */
using System;

namespace Bentley.Structural.Geometry {
	public class SElement:IDisposable {
		public SElement(object source) {
			Source = source;
		}

		public object Source { get; private set; }

		private bool disposedValue = false; // Para detectar llamadas redundantes

		protected virtual void Dispose(bool disposing) {
			if (!disposedValue) {
				disposedValue = true;
			}
		}

		public void Dispose() {
			Dispose(true);
		}
	}
}
