/*
 * Constructs the preferences control by running the designer layout of three field tabs.
 */
namespace UI
{
    partial class usrctlUIPreferences
    {
        public usrctlUIPreferences()
        {
            InitializeComponent();
        }
    }
}
