/*
 * Runs a scripted tutorial through a fixed sequence of steps. Each DoNext advances one step, sets
 * the two board points the player must pick (Steps 1–5 only) and loads that step's text from the
 * game's resources. TilesMoved advances after each move. IsSelectValid accepts only the
 * highlighted pair until Step6, while reshuffle, undo and hint stay blocked until after Step5.
 * Once Finish is reached IsActive reports false. The second constructor resumes at a saved step.
 */
using System.Runtime.Serialization;
using Salad;

namespace Mahjong.GameModel
{
    public class Tutorial
    {
        /// <summary>
        /// EnumMember lets the step be stored through a DataContract serializer. The member order
        /// matters because the code compares steps with &gt; and subtracts 1 from them.
        /// </summary>
        [DataContract]
        public enum TutorialStep
        {
            [EnumMember]
            Idle,
            [EnumMember]
            Step1,
            [EnumMember]
            Step2,
            [EnumMember]
            Step3,
            [EnumMember]
            Step4,
            [EnumMember]
            Step5,
            [EnumMember]
            Step6,
            [EnumMember]
            Step7,
            [EnumMember]
            Finish
        }

        /// <summary>
        /// Starts at Idle, the first member, until the constructor calls DoNext.
        /// </summary>
        TutorialStep actualStep;
        public TutorialStep ActualStep
        {
            get { return actualStep; }
        }

        bool isActive = true;
        public bool IsActive
        {
            get
            {
                // Finish forces false whatever was assigned through the setter.
                return actualStep == TutorialStep.Finish ? false : isActive;
            }
            set
            {
                isActive = value;
            }
        }

        public Point3d Selection1 { get; private set; }
        public Point3d Selection2 { get; private set; }

        /// <summary>
        /// Each step's array holds the two points that IsSelectValid accepts and that DoNext
        /// exposes as Selection1 and Selection2.
        /// </summary>
        Point3d[] Step1Points = new Point3d[]
        {
            new Point3d()
            {
                X=0,
                Y=2,
                Z=0
            },
            new Point3d()
            {
                X=20,
                Y=6,
                Z=0
            }
        };
        Point3d[] Step2Points = new Point3d[]
        {
            new Point3d()
            {
                X=0,
                Y=0,
                Z=0
            },
            new Point3d()
            {
                X=20,
                Y=8,
                Z=0
            }
        };
        Point3d[] Step3Points = new Point3d[]
        {
            new Point3d()
            {
                X=12,
                Y=3,
                Z=1
            },
            new Point3d()
            {
                X=10,
                Y=3,
                Z=1
            }
        };
        Point3d[] Step4Points = new Point3d[]
        {
            new Point3d()
            {
                X=7,
                Y=3,
                Z=0
            },
            new Point3d()
            {
                X=15,
                Y=3,
                Z=0
            }
        };
        Point3d[] Step5Points = new Point3d[]
        {
            new Point3d()
            {
                X=9,
                Y=2,
                Z=0
            },
            new Point3d()
            {
                X=9,
                Y=4,
                Z=0
            }
        };
        Point3d[] Step6Points = new Point3d[]
        {
            new Point3d()
            {
                X=9,
                Y=2,
                Z=0
            },
            new Point3d()
            {
                X=9,
                Y=4,
                Z=0
            }
        };

        /// <summary>
        /// Always calls DoNext, so a new tutorial begins at Step1 rather than Idle.
        /// </summary>
        public Tutorial(DrawMode drawMode, SaladGame game)
        {
            DrawMode = drawMode;
            Game = game;

            DoNext();
        }

        /// <summary>
        /// The chained constructor has already reached Step1. Idle keeps that state, Finish jumps
        /// straight to the end, and any other step is replayed from the step before it.
        /// </summary>
        public Tutorial(DrawMode drawMode, SaladGame game, TutorialStep step)
            : this(drawMode, game)
        {
            if (step == TutorialStep.Idle)
            {
            }
            else if (step == TutorialStep.Finish)
            {
                actualStep = TutorialStep.Finish;
            }
            else
            {
                // Relies on consecutive enum values. For example, Step4 becomes Step3, then DoNext
                // sets Step4's points and text.
                this.actualStep = step - 1;
                this.DoNext();
            }
        }

        string text = "";
        DrawMode DrawMode { get; set; }
        SaladGame Game { get; set; }

        /// <summary>
        /// Returns true whenever the step advanced, and false only once Finish (or a value outside
        /// the chain) is reached.
        /// </summary>
        public bool DoNext()
        {
            if (actualStep == TutorialStep.Idle)
            {
                actualStep = TutorialStep.Step1;
                Selection1 = GetStepPointArray(actualStep)[0];
                Selection2 = GetStepPointArray(actualStep)[1];
                text = Game.GetResourceString("tutorial_step1");
                return true;
            }
            else if (actualStep == TutorialStep.Step1)
            {
                actualStep = TutorialStep.Step2;
                Selection1 = GetStepPointArray(actualStep)[0];
                Selection2 = GetStepPointArray(actualStep)[1];
                text = Game.GetResourceString("tutorial_step2");
                return true;
            }
            else if (actualStep == TutorialStep.Step2)
            {
                actualStep = TutorialStep.Step3;
                Selection1 = GetStepPointArray(actualStep)[0];
                Selection2 = GetStepPointArray(actualStep)[1];
                text = Game.GetResourceString("tutorial_step3");
                return true;
            }
            else if (actualStep == TutorialStep.Step3)
            {
                actualStep = TutorialStep.Step4;
                Selection1 = GetStepPointArray(actualStep)[0];
                Selection2 = GetStepPointArray(actualStep)[1];
                text = Game.GetResourceString("tutorial_step4");
                return true;
            }
            else if (actualStep == TutorialStep.Step4)
            {
                actualStep = TutorialStep.Step5;
                Selection1 = GetStepPointArray(actualStep)[0];
                Selection2 = GetStepPointArray(actualStep)[1];
                text = Game.GetResourceString("tutorial_step5");
                return true;
            }
            else if (actualStep == TutorialStep.Step5)
            {
                // From Step6 on the selections are null, so no pair is highlighted and any tile
                // may be picked.
                actualStep = TutorialStep.Step6;
                Selection1 = null;
                Selection2 = null;
                text = Game.GetResourceString("tutorial_step6");
                return true;
            }
            else if (actualStep == TutorialStep.Step6)
            {
                actualStep = TutorialStep.Step7;
                Selection1 = null;
                Selection2 = null;
                // Step7 shows the same resource string as Step6.
                text = Game.GetResourceString("tutorial_step6");
                return true;
            }
            else if (actualStep == TutorialStep.Step7)
            {
                // Clearing the text makes Draw render an empty string, and IsActive now reports
                // false.
                actualStep = TutorialStep.Finish;
                Selection1 = null;
                Selection2 = null;
                text = "";
                return true;
            }
            else
                return false;
        }

        public void Draw(SaladSpriteBatch batch)
        {
            // The current text is wrapped into a fixed 1200 by 280 rectangle, centred both ways,
            // in one font.
            batch.DrawWrappedString(text, new Microsoft.Xna.Framework.Rectangle(330, 10, 1200, 280), FontMode.Center, VerticalAlign.Center, Microsoft.Xna.Framework.Color.White, true, new BMFont[]
            {
                AssetHelper.GetBMFont("fonts/en-US/franklin_gothic_demi_cond_regular_49blue")
            });
        }

        /// <summary>
        /// Only Steps 1–5 have point arrays; any other step yields null.
        /// </summary>
        private Point3d[] GetStepPointArray(TutorialStep step)
        {
            switch (step)
            {
                case TutorialStep.Step1:
                    return Step1Points;
                case TutorialStep.Step2:
                    return Step2Points;
                case TutorialStep.Step3:
                    return Step3Points;
                case TutorialStep.Step4:
                    return Step4Points;
                case TutorialStep.Step5:
                    return Step5Points;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Steps 6 and 7 accept any point. At Finish the array is null and indexing it throws, so
        /// callers must check IsActive first.
        /// </summary>
        public bool IsSelectValid(Point3d point)
        {
            if (actualStep == TutorialStep.Step6 ||
                actualStep == TutorialStep.Step7)
                return true;

            var array = GetStepPointArray(actualStep);
            return (point == array[0] || point == array[1]);
        }

        /// <summary>
        /// Any completed move advances the tutorial, without checking which tiles were used.
        /// </summary>
        public void TilesMoved()
        {
            DoNext();
        }

        /// <summary>
        /// True from Step6 onward, including Finish, which depends on the declared enum order.
        /// </summary>
        public bool CanReshuffle()
        {
            if (actualStep > TutorialStep.Step5)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Uses the same threshold as CanReshuffle.
        /// </summary>
        public bool CanUndo()
        {
            if (actualStep > TutorialStep.Step5)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Uses the same threshold as CanReshuffle.
        /// </summary>
        public bool CanHint()
        {
            if (actualStep > TutorialStep.Step5)
                return true;
            else
                return false;
        }
    }
}
