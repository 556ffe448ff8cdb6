// Stand-in for the Dexterity host's Bridge assembly, which is not on these machines. It holds one
// in-process dictionary reached through root.Dictionary: forms, windows, scrolling windows and
// scripts exist on first lookup by name, while fields and globals are declared by the host's part
// with their type before a proxy reads them (an undeclared name throws). A script runs its Before
// handlers, then its own body (which the host's part may set), then its After handlers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Microsoft.Dexterity.Bridge
{
    public static class root
    {
        public static DexterityDictionary Dictionary { get; } = new DexterityDictionary();
    }

    public class DexterityDictionary
    {
        public NamedCollection<Form> Forms { get; } = new NamedCollection<Form>();
        public NamedCollection<Script> Functions { get; } = new NamedCollection<Script>();
        public Dictionary<string, object> Globals { get; } = new Dictionary<string, object>();
    }

    public class NamedCollection<T> where T : new()
    {
        private readonly Dictionary<string, T> items = new Dictionary<string, T>();

        public T this[string name]
        {
            get
            {
                if (!items.TryGetValue(name, out var item))
                    items[name] = item = new T();
                return item;
            }
        }

        public void Remove(T item)
        {
            foreach (var name in items.Where(pair => ReferenceEquals(pair.Value, item)).Select(pair => pair.Key).ToList())
                items.Remove(name);
        }
    }

    public class Form
    {
        public NamedCollection<Window> Windows { get; } = new NamedCollection<Window>();
        public NamedCollection<Script> Procedures { get; } = new NamedCollection<Script>();
        public NamedCollection<Script> Functions { get; } = new NamedCollection<Script>();
    }

    public class Window
    {
        public Dictionary<string, object> Fields { get; } = new Dictionary<string, object>();
        public NamedCollection<ScrollingWindow> ScrollingWindows { get; } = new NamedCollection<ScrollingWindow>();
        public event EventHandler<BeforeModalDialogEventArgs> BeforeModalDialog;

        /// <summary>
        /// The host's part opens a modal dialog in this window; the handlers may answer it before
        /// it is shown. Returns their answer, or None when the dialog would be shown.
        /// </summary>
        public DialogResponse ShowModalDialog(string message)
        {
            var e = new BeforeModalDialogEventArgs(message);
            BeforeModalDialog?.Invoke(this, e);
            return e.Response;
        }
    }

    public class ScrollingWindow
    {
        private readonly Dictionary<string, Delegate> handlers = new Dictionary<string, Delegate>();

        public Dictionary<string, object> Fields { get; } = new Dictionary<string, object>();
        public bool IsChanged { get; set; }

        public event CancelEventHandler LineChangeBeforeOriginal { add { Attach(value); } remove { Detach(value); } }
        public event EventHandler LineChangeAfterOriginal { add { Attach(value); } remove { Detach(value); } }
        public event CancelEventHandler LineDeleteBeforeOriginal { add { Attach(value); } remove { Detach(value); } }
        public event EventHandler LineDeleteAfterOriginal { add { Attach(value); } remove { Detach(value); } }
        public event CancelEventHandler LineFillBeforeOriginal { add { Attach(value); } remove { Detach(value); } }
        public event EventHandler LineFillAfterOriginal { add { Attach(value); } remove { Detach(value); } }
        public event CancelEventHandler LineInsertBeforeOriginal { add { Attach(value); } remove { Detach(value); } }
        public event EventHandler LineInsertAfterOriginal { add { Attach(value); } remove { Detach(value); } }
        public event CancelEventHandler LineLeaveBeforeOriginal { add { Attach(value); } remove { Detach(value); } }
        public event EventHandler LineLeaveAfterOriginal { add { Attach(value); } remove { Detach(value); } }
        public event CancelEventHandler LineEnterBeforeOriginal { add { Attach(value); } remove { Detach(value); } }
        public event EventHandler LineEnterAfterOriginal { add { Attach(value); } remove { Detach(value); } }

        /// <summary>
        /// The host's part runs a line event such as "LineFill": the Before handlers first, and the
        /// After handlers only when none cancelled it. Returns false when it was cancelled.
        /// </summary>
        public bool RaiseLineEvent(string lineEvent)
        {
            var e = new CancelEventArgs();
            (Handler(lineEvent + "BeforeOriginal") as CancelEventHandler)?.Invoke(this, e);
            if (e.Cancel)
                return false;
            (Handler(lineEvent + "AfterOriginal") as EventHandler)?.Invoke(this, EventArgs.Empty);
            return true;
        }

        private Delegate Handler(string name)
        {
            return handlers.TryGetValue(name, out var handler) ? handler : null;
        }

        private void Attach(Delegate handler, [CallerMemberName] string name = "")
        {
            handlers[name] = Delegate.Combine(Handler(name), handler);
        }

        private void Detach(Delegate handler, [CallerMemberName] string name = "")
        {
            handlers[name] = Delegate.Remove(Handler(name), handler);
        }
    }

    public class Script
    {
        private readonly List<(Delegate Handler, AttachType When, Action<Argument[]> Fire)> handlers = new List<(Delegate, AttachType, Action<Argument[]>)>();

        /// <summary>
        /// The script's own body, which the host's part may set; without one the script does
        /// nothing. A function keeps its return value in slot 0.
        /// </summary>
        public Action<Argument[]> Body { get; set; }

        public void Invoke(Argument[] args)
        {
            Invoke(args, InvokeOptions.None);
        }

        public void Invoke(Argument[] args, InvokeOptions options)
        {
            Run(args, AttachType.Before);
            Body?.Invoke(args);
            Run(args, AttachType.After);
        }

        private void Run(Argument[] args, AttachType when)
        {
            foreach (var handler in handlers.Where(h => h.When == when).ToList())
                handler.Fire(args);
        }

        internal void Attach(Delegate handler, AttachType when, Action<Argument[]> fire)
        {
            handlers.Add((handler, when, fire));
        }

        internal void Detach(Delegate handler)
        {
            var index = handlers.FindLastIndex(h => h.Handler.Equals(handler));
            if (index >= 0)
                handlers.RemoveAt(index);
        }
    }

    public enum AttachType
    {
        Before,
        After
    }

    public enum InvokeOptions
    {
        None
    }

    public class Argument
    {
        public Argument(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
    }

    /// <summary>
    /// What procedure and function proxies share: handlers are attached to the wrapped script,
    /// which fires them through the proxy's FireInvokeEvent.
    /// </summary>
    public abstract class ScriptBase
    {
        protected abstract Script WrappedScript { get; }

        protected void AddEventHandler(Delegate handler, AttachType when)
        {
            WrappedScript.Attach(handler, when, args => Fire(args, handler));
        }

        protected void RemoveEventHandler(Delegate handler)
        {
            WrappedScript.Detach(handler);
        }

        /// <summary>
        /// An omitted optional parameter comes in as null and takes the type's default value.
        /// </summary>
        protected Argument PrimitiveToArgument<T>(FieldReadOnly<T> field)
        {
            return new Argument(field == null ? default(T) : field.Value);
        }

        internal abstract void Fire(Argument[] args, Delegate handler);
    }

    public abstract class ProcedureBase : ScriptBase
    {
        protected virtual void FireInvokeEvent(Argument[] args, Delegate handler)
        {
        }

        internal override void Fire(Argument[] args, Delegate handler)
        {
            FireInvokeEvent(args, handler);
        }
    }

    public abstract class FunctionBase : ScriptBase
    {
        protected virtual void FireInvokeEvent(Argument[] args, Argument returnValue, Delegate handler)
        {
        }

        /// <summary>
        /// Slot 0 is the return value; the handlers get the other slots and the return slot apart,
        /// as the same Argument objects, so what they write reaches the caller.
        /// </summary>
        internal override void Fire(Argument[] args, Delegate handler)
        {
            FireInvokeEvent(args.Skip(1).ToArray(), args[0], handler);
        }
    }

    public class ProcedureEventArgs : EventArgs
    {
        protected Argument[] _arguments;

        protected ProcedureEventArgs(Argument[] args)
        {
            _arguments = args;
        }
    }

    public class FunctionEventArgs : ProcedureEventArgs
    {
        protected Argument _returnValue;

        protected FunctionEventArgs(Argument[] args, Argument returnValue) : base(args)
        {
            _returnValue = returnValue;
        }
    }

    /// <summary>
    /// A value handed to a script. Made from a plain value it is not anchored; a window field or
    /// global that the host's part declares is.
    /// </summary>
    public class FieldReadOnly<T>
    {
        protected T value;

        public T Value { get { return value; } }
        public bool IsAnchored { get; protected set; }

        public static implicit operator FieldReadOnly<T>(T value)
        {
            return new FieldReadOnly<T> { value = value };
        }

        public static implicit operator T(FieldReadOnly<T> field)
        {
            return field == null ? default(T) : field.value;
        }
    }

    public class Field<T> : FieldReadOnly<T>
    {
        public new T Value { get { return value; } set { this.value = value; } }

        public static implicit operator Field<T>(T value)
        {
            return new Field<T> { value = value };
        }
    }

    public class FieldWithEvents<T> : Field<T>
    {
        public FieldWithEvents(T value)
        {
            this.value = value;
            IsAnchored = true;
        }
    }

    public class SingleSelectList<T> : FieldWithEvents<T>
    {
        public SingleSelectList(T value) : base(value)
        {
        }
    }

    public class PushButton
    {
    }

    public class TableReferenceValue
    {
        internal TableReferenceValue(string formName, string tableName)
        {
            FormName = formName;
            TableName = tableName;
        }

        internal string FormName { get; }
        internal string TableName { get; }
    }

    /// <summary>
    /// A table as a form declares it; a table parameter travels as its TableReferenceValue, and a
    /// clone made from it refers to the same table.
    /// </summary>
    public abstract class Table
    {
        private readonly TableReferenceValue reference;

        protected Table(string formName, string tableName)
        {
            reference = new TableReferenceValue(formName, tableName);
        }

        protected Table(TableReferenceValue reference)
        {
            this.reference = reference;
        }

        public static Argument ToArgument(Table table)
        {
            return new Argument(table.reference);
        }
    }

    public class FormProxy
    {
        protected FormProxy(Form form)
        {
        }
    }

    public class WindowProxy
    {
        private readonly Window window;

        protected WindowProxy(Window window)
        {
            this.window = window;
        }

        public event EventHandler<BeforeModalDialogEventArgs> BeforeModalDialog
        {
            add { window.BeforeModalDialog += value; }
            remove { window.BeforeModalDialog -= value; }
        }
    }

    public enum DialogResponse
    {
        None,
        Cancel
    }

    public class BeforeModalDialogEventArgs : EventArgs
    {
        public BeforeModalDialogEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; }
        public DialogResponse Response { get; set; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class OriginalNameAttribute : Attribute
    {
        public OriginalNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public interface IDexterityAddIn
    {
        void Initialize();
    }
}
