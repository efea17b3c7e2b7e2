// Stand-in for the Burkovsky.Controls action library: an Action carries a command's text, enabled
// state and handler, and ActionListProviderBasic binds it to controls and tool strip items, so a
// click on one runs the action and its Enabled follows the action's.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Burkovsky.Controls
{
    public class Action : Component
    {
        private bool enabled = true;

        public string Text { get; set; }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                EnabledChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler Execute;

        internal event EventHandler EnabledChanged;

        internal void DoExecute(object sender)
        {
            if (enabled)
            {
                Execute?.Invoke(sender, EventArgs.Empty);
            }
        }
    }

    public class ActionListProviderBasic : Component, ISupportInitialize
    {
        public List<Action> Actions { get; } = new List<Action>();

        public ActionListProviderBasic(IContainer container)
        {
            container.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void SetAction(Component target, Action action)
        {
            if (action == null)
            {
                return;
            }

            Control control = target as Control;
            ToolStripItem item = target as ToolStripItem;
            EventHandler follow = delegate
            {
                if (control != null) control.Enabled = action.Enabled;
                if (item != null) item.Enabled = action.Enabled;
            };
            action.EnabledChanged += follow;
            follow(action, EventArgs.Empty);

            if (control != null) control.Click += delegate { action.DoExecute(control); };
            if (item != null) item.Click += delegate { action.DoExecute(item); };
        }
    }
}
