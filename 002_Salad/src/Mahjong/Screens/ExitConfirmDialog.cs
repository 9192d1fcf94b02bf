/*
 * Exit confirmation whose Yes action launches the Android home screen, using a main intent in the
 * home category flagged as a new task.
 */
using Android.Content;
using Mahjong;
using Salad;
using Microsoft.Xna.Framework;

namespace Mahjong.Screens
{
    public class ExitConfirmDialog : ConfirmDialog
    {
        public ExitConfirmDialog(SaladGame game) : base(game, ConfirmDialog.Mode.ModeExit, () => { }, null)
        {
            // Replaces the no-op Yes handler that was passed to the base constructor.
            onYesClicked = () =>
            {
                Intent homeIntent = new Intent(Intent.ActionMain);
                homeIntent.AddCategory(Intent.CategoryHome);
                homeIntent.SetFlags(ActivityFlags.NewTask);
                Microsoft.Xna.Framework.Game.Activity.StartActivity(homeIntent);
            };
        }
    }
}
