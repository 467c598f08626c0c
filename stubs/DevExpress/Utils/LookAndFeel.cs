// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel
{
    /// <summary>Look and feel of a control. Skins are not drawn: the plain look stays.</summary>
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel(null);

        public UserLookAndFeel(object owner)
        {
        }

        public static UserLookAndFeel Default
        {
            get { return defaultLookAndFeel; }
        }

        public void SetSkinStyle(string skinName)
        {
        }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>Skinned form borders are not drawn here; forms keep their system frame.</summary>
        public static void EnableFormSkins()
        {
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>No extra skins exist in the plain look.</summary>
        public static void Register()
        {
        }
    }
}

namespace DevExpress.Utils
{
    /// <summary>Holds the control whose layouts would be saved; no workspaces are stored.</summary>
    public class WorkspaceManager : Component
    {
        public Control TargetControl { get; set; }

        public Animation.PushTransition TransitionType { get; set; }
    }
}

namespace DevExpress.Utils.Animation
{
    /// <summary>The slide effect between workspaces; switches happen without animation.</summary>
    public class PushTransition
    {
    }
}
