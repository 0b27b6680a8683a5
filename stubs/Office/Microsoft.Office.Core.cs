// Stand-in for Office's shared type library (Microsoft.Office.Core): the ribbon interfaces and the
// command bars that the add-in uses, with only the members it calls. The bars keep their buttons,
// so a host can show and press them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public interface IRibbonExtensibility
    {
        string GetCustomUI(string RibbonID);
    }

    public interface IRibbonUI
    {
    }

    public interface IRibbonControl
    {
    }

    public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);

    public class CommandBars
    {
        private readonly Dictionary<string, CommandBar> bars = new Dictionary<string, CommandBar>();

        public CommandBars(params string[] names)
        {
            foreach (string name in names)
                bars.Add(name, new CommandBar());
        }

        /// <summary>A bar by its name; an unknown name throws, as in Office.</summary>
        public CommandBar this[object Index]
        {
            get { return bars[(string)Index]; }
        }
    }

    public class CommandBar
    {
        private readonly CommandBarControls controls = new CommandBarControls();

        public CommandBarControls Controls
        {
            get { return controls; }
        }
    }

    public class CommandBarControls : IEnumerable
    {
        internal readonly List<CommandBarButton> buttons = new List<CommandBarButton>();

        /// <summary>Adds a button at the end of the bar.</summary>
        public CommandBarButton Add(object Type, object Id, object Parameter, object Before, object Temporary)
        {
            CommandBarButton button = new CommandBarButton(this);
            buttons.Add(button);
            return button;
        }

        public IEnumerator GetEnumerator()
        {
            return buttons.ToArray().GetEnumerator();
        }
    }

    public class CommandBarButton
    {
        private readonly CommandBarControls owner;

        internal CommandBarButton(CommandBarControls owner)
        {
            this.owner = owner;
        }

        public event _CommandBarButtonEvents_ClickEventHandler Click;

        public string Caption { get; set; }

        public stdole.IPictureDisp Picture { get; set; }

        public bool Visible { get; set; }

        /// <summary>Presses the button, as a click in the host does.</summary>
        public void Execute()
        {
            bool cancelDefault = false;
            if (Click != null)
                Click(this, ref cancelDefault);
        }

        /// <summary>Takes the button off its bar.</summary>
        public void Delete(object Temporary)
        {
            owner.buttons.Remove(this);
        }
    }
}
