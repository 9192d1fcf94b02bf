/*
 * Implements InputDialog with an Android AlertDialog built from a list of labelled text fields.
 * Callers register inputs with AddPlainInput or AddSecretInput and may preset values with
 * SetInputValue, and then call Show, which builds one row per entry. Either button copies the
 * typed text back into the stored entries before it calls Accept or Reject, so GetInputValue
 * returns the edited values afterwards. The visible flag stops Show and Hide from doing their work
 * twice.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Microsoft.Xna.Framework;

namespace Salad
{
    public class AndroidInputDialog : InputDialog
    {
        Activity mainActivity;
        AlertDialog.Builder builder;
        AlertDialog alertDialog;
        List<EditText> inputEditTexts;
        /// <summary>
        /// Each entry is (label, secret flag, current value). Its position is the inputIndex used
        /// by SetInputValue and GetInputValue, and it matches the order of inputEditTexts.
        /// </summary>
        List<Tuple<string, bool, string>> inputLabels;

        public AndroidInputDialog(Activity mainActivity)
        {
            this.mainActivity = mainActivity;
            this.inputLabels = new List<Tuple<string, bool, string>>();
            this.visible = false;
        }

        public override string NegativeButtonLabel { get; set; }
        public override string PositiveButtonLabel { get; set; }
        public override string Title { get; set; }

        bool visible;
        public override bool Visible { get => visible; }

        public override void Hide()
        {
            if (visible)
            {
                visible = false;
                alertDialog?.Dismiss();
                alertDialog = null;
            }
        }

        public override void Show()
        {
            if (!visible)
            {
                builder = new AlertDialog.Builder(mainActivity);
                // Back presses and outside taps do not close the dialog, so it closes only through
                // a button or Hide.
                builder.SetCancelable(false);
                builder.SetTitle(Title);

                builder.SetPositiveButton(PositiveButtonLabel, delegate(object dialog, DialogClickEventArgs whichButton)
                {
                    // visible is cleared before Accept runs, so a Show call made from the handler
                    // is not skipped.
                    visible = false;
                    _copyInputValues();
                    Accept();
                });
                builder.SetNegativeButton(NegativeButtonLabel, delegate(object dialog, DialogClickEventArgs whichButton)
                {
                    visible = false;
                    _copyInputValues();
                    Reject();
                });

                LinearLayout mainLayout = new LinearLayout(mainActivity);
                mainLayout.Orientation = Orientation.Vertical;

                // This list is rebuilt on every Show, so its indexes line up with inputLabels at
                // that moment.
                inputEditTexts = new List<EditText>();
                foreach (Tuple<string,bool,string> inputData in inputLabels)
                {
                    LinearLayout layout = new LinearLayout(mainActivity);
                    layout.Orientation = Orientation.Horizontal;

                    TextView label = new TextView(mainActivity);
                    label.Text = inputData.Item1;
                    EditText input = new EditText(mainActivity);
                    input.Text = inputData.Item3;
                    if (inputData.Item2)
                    {
                        // Secret inputs hide their characters, as a password field does.
                        input.InputType = Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationPassword;
                    }
                    else
                    {
                        input.InputType = Android.Text.InputTypes.ClassText;
                    }

                    // Puts the cursor after any preset text. A null value keeps the default cursor
                    // position.
                    if (inputData.Item3 != null)
                    {
                        input.SetSelection(inputData.Item3.Length);
                    }

                    // Both views start with zero width and share the row in a 25 to 75 ratio
                    // through their layout weights.
                    layout.AddView(label,
                        new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 25 /*weights*/)
                        {
                            LeftMargin = 5,
                            Gravity = global::Android.Views.GravityFlags.CenterVertical
                        });
                    layout.AddView(input, new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 75 /*weights*/));
                    mainLayout.AddView(layout, new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));

                    this.inputEditTexts.Add(input);
                }
                builder.SetView(mainLayout);

                alertDialog = builder.Show();
                this.visible = true;
            }
        }

        /// <summary>
        /// Writes each field's text back into the entry at the same index. This depends on
        /// inputEditTexts holding one EditText per entry, as it did when Show built them.
        /// </summary>
        private void _copyInputValues()
        {
            for (int i = 0; i < inputLabels.Count; ++i)
            {
                EditText editText = inputEditTexts[i];
                inputLabels[i] = new Tuple<string, bool, string>(inputLabels[i].Item1, inputLabels[i].Item2, editText.Text);
            }
        }

        public override void AddPlainInput(string label)
        {
            AddInput(label, false);
        }

        public override void AddSecretInput(string label)
        {
            AddInput(label, true);
        }

        private void AddInput(string label, bool secret)
        {
            // A new entry has a null value until SetInputValue or a button press fills it.
            inputLabels.Add(new Tuple<string, bool, string>(label, secret, null));
        }

        public override void SetInputValue(int inputIndex, string value)
        {
            // Tuples are immutable, so the entry is replaced by a copy that carries the new value.
            // An index out of range throws.
            inputLabels[inputIndex] = new Tuple<string, bool, string>(inputLabels[inputIndex].Item1, inputLabels[inputIndex].Item2, value);
        }

        public override string GetInputValue(int inputIndex)
        {
            return inputLabels[inputIndex].Item3;
        }
    }
}
