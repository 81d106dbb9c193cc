/*
 * Wraps one public Settings field, which stays null until something assigns it.
 */
namespace SettingsEditor
{
	class Config
	{
		public Settings settings;
	}
}
