// Stand-in for the vendor's program catalogue and setting names.
namespace DVDVideoSoft.AppFxApi
{
    public static class Programs
    {
        public enum ID
        {
            FreeStudio
        }

        /// <summary>The program's registry key under Software.</summary>
        public static string GetRegKey(ID program)
        {
            return @"Software\" + program;
        }
    }

    public static class Defs
    {
        /// <summary>Names of the program's settings.</summary>
        public enum PN
        {
            ShowPrerequisiteForm
        }
    }
}
