// Stand-in for Simple Localization's Sheet (a Google Sheets tab reference); LocalizationSync only declares an array of it and reads no member.
namespace Assets.SimpleLocalization
{
    public class Sheet
    {
    }
}
