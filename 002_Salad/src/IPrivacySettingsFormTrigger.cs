/// <summary>
/// Lets the game open the ad consent privacy options form and ask whether its entry point should be
/// hidden.
/// </summary>
public interface IPrivacySettingsFormTrigger
{
	void LoadPrivacyOptionsForm();
	bool ShouldHidePrivacyOptions();
}
