// Stand-in for the DevExpress skin libraries, commercial and served by no package registry.
// The books program only registers the skins and turns on form skinning at start; its forms are
// DotNetBar forms that no skin draws, so there is nothing here to register or draw.
namespace DevExpress.UserSkins
{
    public static class OfficeSkins
    {
        public static void Register()
        {
        }
    }

    public static class BonusSkins
    {
        public static void Register()
        {
        }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins()
        {
        }
    }
}

namespace DevExpress.LookAndFeel
{
    // readxmldata.cs imports this namespace and uses none of its members.
    public static class UserLookAndFeel
    {
    }
}
