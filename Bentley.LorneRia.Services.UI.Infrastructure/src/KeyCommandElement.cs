/*
 * Bundles an action, an optional can-execute check, a key and modifier keys into one
 * keyboard-command description whose properties are fixed at construction.
 */
using System;
using System.Windows.Input;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
	public class KeyCommandElement
	{
		public KeyCommandElement(Action execute, Func<bool> canExecute, Key key, ModifierKeys modifiers)
		{
			Execute = execute;
			CanExecute = canExecute;
			Key = key;
			Modifiers = modifiers;
		}

		/// <summary>
		/// The shorter overloads set CanExecute to null and Modifiers to ModifierKeys.None, so
		/// CanExecute may be null when read.
		/// </summary>
		public KeyCommandElement(Action execute, Key key, ModifierKeys modifiers)
			: this(execute, null, key, modifiers)
		{
		}

		public KeyCommandElement(Action execute, Func<bool> canExecute, Key key)
			: this(execute, canExecute, key, ModifierKeys.None)
		{
		}

		public KeyCommandElement(Action execute, Key key)
			: this(execute, null, key)
		{
		}

		public Key Key { get; private set; }
		public ModifierKeys Modifiers { get; private set; }
		public Action Execute { get; private set; }
		public Func<bool> CanExecute { get; private set; }

	}
}
