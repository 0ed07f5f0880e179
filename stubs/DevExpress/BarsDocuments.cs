// Stand-in for the UI library the programs use (not available here): the document manager and
// its tabbed view, shown as a TabControl that fills the free area of the form, and the dock
// manager. Styling members are accepted and ignored.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager()
        {
        }

        public DockManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public ContainerControl Form { get; set; }
        public List<string> TopZIndexControls { get; } = new List<string>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>Puts its view into the container control, where the view shows the documents.</summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        private ContainerControl containerControl;
        private BaseView view;

        public DocumentManager()
        {
        }

        public DocumentManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public ContainerControl ContainerControl
        {
            get => containerControl;
            set
            {
                containerControl = value;
                Attach();
            }
        }

        public BaseView View
        {
            get => view;
            set
            {
                view = value;
                Attach();
            }
        }

        public BarsCollection<BaseView> ViewCollection { get; } = new BarsCollection<BaseView>();
        public RibbonAndBarsMergeStyle RibbonAndBarsMergeStyle { get; set; }

        /// <summary>The document that shows the control, or null.</summary>
        public BaseDocument GetDocument(Control control) => view?.FindDocument(control);

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void Attach()
        {
            if (containerControl != null && view != null) view.Attach(containerControl);
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public enum RibbonAndBarsMergeStyle { Default, Never, WhenNotFloating, Always }

    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);

    public class DocumentCancelEventArgs : CancelEventArgs
    {
        public DocumentCancelEventArgs(BaseDocument document)
        {
            Document = document;
        }

        public BaseDocument Document { get; }
    }

    public class BaseDocument
    {
        internal BaseDocument(Control control)
        {
            Control = control;
        }

        public Control Control { get; }
        public string Caption => string.IsNullOrEmpty(Control.Text) ? Control.Name : Control.Text;
    }

    public class BaseViewController
    {
        private readonly BaseView view;

        internal BaseViewController(BaseView view)
        {
            this.view = view;
        }

        /// <summary>Closes every document that its DocumentClosing handlers do not keep.</summary>
        public void CloseAll()
        {
            foreach (var document in view.Documents.ToList())
            {
                view.Close(document);
            }
        }

        /// <summary>Closes one document as the user does; false when a handler cancelled it.</summary>
        public bool Close(BaseDocument document) => view.Close(document);
    }

    /// <summary>
    /// Keeps the documents. Closing raises DocumentClosing; a closed document's control is taken
    /// off the view and disposed.
    /// </summary>
    public class BaseView : Component, ISupportInitialize
    {
        internal readonly List<BaseDocument> Documents = new List<BaseDocument>();

        public BaseView()
        {
            Controller = new BaseViewController(this);
        }

        public BaseViewController Controller { get; }

        public event DocumentCancelEventHandler DocumentClosing;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal BaseDocument FindDocument(Control control) => Documents.FirstOrDefault(d => d.Control == control);

        internal bool Close(BaseDocument document)
        {
            if (document == null || !Documents.Contains(document)) return false;
            var e = new DocumentCancelEventArgs(document);
            DocumentClosing?.Invoke(this, e);
            if (e.Cancel) return false;
            Documents.Remove(document);
            RemoveDocumentView(document);
            document.Control.Dispose();
            return true;
        }

        internal virtual void Attach(Control container)
        {
        }

        internal virtual void RemoveDocumentView(BaseDocument document)
        {
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    /// <summary>
    /// Shows each document as a tab. A tab closes on a middle click or through the Close item of
    /// its right-click menu. Only the active document's control is visible, so a control whose tab
    /// is left sees its Visible turn false (Mono does not tell the controls of a hidden tab page).
    /// </summary>
    public class TabbedView : BaseView
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly ContextMenuStrip menu = new ContextMenuStrip();
        private TabPage menuPage;
        private TabPage shownPage;

        public TabbedView()
        {
            menu.Items.Add("Close", null, (s, e) => Close(FindDocument(menuPage)));
            tabs.MouseUp += OnTabsMouseUp;
            tabs.SelectedIndexChanged += OnTabsSelectedIndexChanged;
        }

        public TabbedView(IContainer container) : this()
        {
            container?.Add(this);
        }

        public DefaultBoolean EnableFreeLayoutMode { get; set; }

        /// <summary>Shows the control in a new tab, or returns its document if it has one.</summary>
        public BaseDocument AddDocument(Control control)
        {
            var document = FindDocument(control);
            if (document != null) return document;
            document = new BaseDocument(control);
            Documents.Add(document);
            var page = new TabPage(document.Caption);
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            tabs.TabPages.Add(page);
            return document;
        }

        public void ActivateDocument(Control control)
        {
            var page = FindPage(FindDocument(control));
            if (page != null) tabs.SelectedTab = page;
        }

        internal override void Attach(Control container)
        {
            if (tabs.Parent == container) return;
            container.Controls.Add(tabs);
            // First in the z-order, so it docks last and fills what the bars leave.
            tabs.BringToFront();
        }

        internal override void RemoveDocumentView(BaseDocument document)
        {
            var page = FindPage(document);
            if (page == null) return;
            // The tab that takes a selected tab's place is selected first: Mono keeps the index
            // and shows nothing when the selected tab itself is removed.
            if (page == tabs.SelectedTab && tabs.TabCount > 1)
                tabs.SelectedIndex += tabs.SelectedIndex < tabs.TabCount - 1 ? 1 : -1;
            page.Controls.Remove(document.Control);
            tabs.TabPages.Remove(page);
            page.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                menu.Dispose();
                tabs.Dispose();
            }
            base.Dispose(disposing);
        }

        private TabPage FindPage(BaseDocument document) =>
            document == null ? null : tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Controls.Contains(document.Control));

        private BaseDocument FindDocument(TabPage page) =>
            page == null ? null : Documents.FirstOrDefault(d => page.Controls.Contains(d.Control));

        private void OnTabsSelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (shownPage == tabs.SelectedTab) return;
            var hidden = FindDocument(shownPage);
            shownPage = tabs.SelectedTab;
            if (hidden != null) hidden.Control.Visible = false;
            var shown = FindDocument(shownPage);
            if (shown != null) shown.Control.Visible = true;
        }

        private void OnTabsMouseUp(object sender, MouseEventArgs e)
        {
            var page = tabs.TabPages.Cast<TabPage>().Where((p, i) => tabs.GetTabRect(i).Contains(e.Location)).FirstOrDefault();
            if (page == null) return;
            if (e.Button == MouseButtons.Middle)
            {
                Close(FindDocument(page));
            }
            else if (e.Button == MouseButtons.Right)
            {
                menuPage = page;
                menu.Show(tabs, e.Location);
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public class WidgetView : BaseView
    {
    }
}
