/*
 * A confirmation dialog in new-game mode. When Yes is pressed it closes a DailyInfoDialog parent,
 * if there is one, and asks the main menu to start the level in Pair through the theme selection
 * dialog.
 */
using System;
using System.Linq;
using Mahjong.Common.Screens;
using Mahjong.GameModel;
using Mahjong.Screens;
using Mahjong.Utils;
using Salad;

namespace Mahjong.Screens
{
    public class NewGameConfirmDialog : ConfirmDialog
    {
        #region Constructors
        /// <summary>
        /// A constructor initializer cannot refer to instance methods, so the base gets an empty
        /// action and the real handler is assigned in the body.
        /// </summary>
        public NewGameConfirmDialog(SaladGame game)
            : base(game, Mode.ModeNewGame, () => { }, null)
        {
            onYesClicked = OnNewGameDialogButtonYesClicked;
        }

        #endregion

        #region Variables
        #endregion

        #region Methods
        public void OnNewGameDialogButtonYesClicked()
        {
            if(Parent is DailyInfoDialog)
                Parent.ChildPopOut();
            MainMenu mainMenu = (MainMenu)game["mainMenu"];
            // Pair must be set before Yes is pressed: it supplies the difficulty and level id.
            mainMenu.StartNewGameByShowingThemeSelectDialog(Pair.First, Pair.Second);
        }
        #endregion

        #region Properties
        public Pair<LevelDifficulty, int> Pair { get; set; }

        #endregion

        protected override void OnVisibleChangedDerived(object sender, EventArgs args)
        {
            SaladAnalytics.Instance.Dialog.OnDialogVisibilityChanged(this, "ConfirmNewGameDialog");
        }
    }
}
