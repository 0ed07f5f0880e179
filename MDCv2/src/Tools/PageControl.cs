using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using MDCv2.Modules;
using MDCv2.Records;

namespace MDCv2.Tools
{
    /// <summary>
    /// Creates the pages. A page's Name and Tag are its Pages name, which is the Tag of the ribbon
    /// item that opens it; its Text is the tab caption.
    /// </summary>
    public static class PageControl
    {
        public static List<XtraUserControl> LoadPages()
        {
            return Enum.GetNames(typeof(Pages)).Select(CreatePage).ToList();
        }

        public static XtraUserControl CreatePage(string name)
        {
            var type = (Pages)Enum.Parse(typeof(Pages), name);
            (XtraUserControl, string) created = type switch
            {
                Pages.Fastening => (new PageFastening(), "Fastening"),
                Pages.Advanced => (new PageAdvanced(), "Advanced functions"),
                Pages.InOut => (new PageInOut(), "Input / Output"),
                Pages.ScrewCount => (new PageScrewCount(), "Screw count"),
                Pages.Controller => (new PageController(), "Controller"),
                Pages.MultiSequence => (new PageMultiSequence(), "Multi sequence"),
                Pages.Model => (new PageModel(), "Models"),
                Pages.Network => (new PageNetwork(), "Network"),
                Pages.DriverSet => (new PageDriverSet(), "Driver"),
                Pages.RealTime => (new PageRealTime(), "Real-Time"),
                Pages.Graph => (new PageGraph(), "Graph"),
                Pages.Remote => (new PageRemote(), "Remote"),
                Pages.Error => (new PageError(), "Error"),
                Pages.AutoCustomizing => (new PageAutoCustomizing(), "Auto customize"),
                _ => throw new ArgumentOutOfRangeException(nameof(name), name, null)
            };
            var (page, caption) = created;
            page.Name = name;
            page.Tag = name;
            page.Text = caption;
            return page;
        }
    }
}
