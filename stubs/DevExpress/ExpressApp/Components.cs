// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
// The XAF template components the main window's designer makes. Without an XAF application
// they have no actions or model to work on: they hold what is set on them.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Templates.ActionControls;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.ExpressApp.Utils
{
    public class ImageInfo
    {
        internal ImageInfo(Image image)
        {
            Image = image;
        }

        public Image Image { get; private set; }
    }

    /// <summary>The XAF image store; it holds no images here, so every lookup finds none.</summary>
    public class ImageLoader
    {
        private static readonly ImageLoader instance = new ImageLoader();

        public static ImageLoader Instance
        {
            get { return instance; }
        }

        public ImageInfo GetImageInfo(string imageName)
        {
            return new ImageInfo(null);
        }

        public ImageInfo GetLargeImageInfo(string imageName)
        {
            return new ImageInfo(null);
        }
    }
}

namespace DevExpress.ExpressApp.Win.Core
{
    public class FormStateModelSynchronizer : Component
    {
        public FormStateModelSynchronizer(IContainer container)
        {
            container.Add(this);
        }

        public Form Form { get; set; }

        public IModelTemplateWin Model { get; set; }
    }
}

namespace DevExpress.ExpressApp.Win.Templates
{
    /// <summary>Keeps the control that shows the current view, and the view.</summary>
    public class ViewSiteManager : Component
    {
        public ViewSiteManager(IContainer container)
        {
            container.Add(this);
        }

        public Control ViewSiteControl { get; set; }

        public View View { get; private set; }

        public void SetView(View view)
        {
            View = view;
        }
    }

    /// <summary>Applies the stored model to its components and writes it back; there is no model here.</summary>
    public class ModelSynchronizationManager : Component
    {
        public ModelSynchronizationManager(IContainer container)
        {
            container.Add(this);
            ModelSynchronizableComponents = new List<Component>();
        }

        public List<Component> ModelSynchronizableComponents { get; private set; }

        public void ApplyModel()
        {
        }

        public void SynchronizeModel()
        {
        }
    }

    /// <summary>Reads the parts of a template's stored settings.</summary>
    public class TemplatesHelper
    {
        private readonly IModelTemplateWin model;

        public TemplatesHelper(IModelTemplateWin model)
        {
            this.model = model;
        }

        public IModelTemplateWin GetFormStateNode()
        {
            return model;
        }

        public IModelTemplateWin GetNavBarCustomizationNode()
        {
            return model;
        }

        public void SetRibbonSettings(RibbonControl ribbon)
        {
        }
    }
}

namespace DevExpress.ExpressApp.Win.Templates.Utils
{
    /// <summary>Takes the window's status messages; nothing shows them.</summary>
    public class StatusMessagesHelper
    {
        public StatusMessagesHelper(BarLinkContainerExItem container)
        {
        }

        public void SetMessages(ICollection<string> messages)
        {
        }
    }
}

namespace DevExpress.ExpressApp.Win.Templates.Ribbon
{
    /// <summary>The XAF ribbon: a ribbon carrying the template's action containers.</summary>
    public class XafRibbonControlV2 : RibbonControl
    {
        public XafRibbonControlV2()
        {
            ActionContainers = new List<IActionControlContainer>();
            ActionControls = new List<IActionControl>();
        }

        public List<IActionControlContainer> ActionContainers { get; private set; }

        public List<IActionControl> ActionControls { get; private set; }
    }
}

namespace DevExpress.ExpressApp.Win.Templates.Ribbon.ActionControls
{
    public class RibbonChooseSkinActionControl : Component, IActionControl, ISupportInitialize
    {
        public string ActionId { get; set; }

        public BarItem BarItem { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.ExpressApp.Win.Templates.Bars.ActionControls
{
    /// <summary>Puts the actions of a category into a bar container item; there are no actions here.</summary>
    public class BarLinkActionControlContainer : Component, IActionControlContainer, ISupportInitialize
    {
        public string ActionCategory { get; set; }

        public BarLinkContainerExItem BarContainerItem { get; set; }

        public bool IsMenuMode { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.ExpressApp.Win.Templates.ActionContainers
{
    /// <summary>The navigation container: a plain panel for the controls put in it.</summary>
    public class NavigationActionContainer : Control, IActionContainer
    {
        public IModelTemplateWin Model { get; set; }
    }
}
