/*
 * Checks that the custom game dialog clamps typed resource, income and research values to their
 * slider ranges. Each case types a value into a named box. It then checks both the configuration
 * property and the box text, which must show the clamped number rather than what was typed.
 */
using System;
using System.Windows.Forms;
using Talnelio.Mars.Sots.Server.Frontend;
using Talnelio.Mars.Sots.Server.Frontend.Settings;
using Xunit;

namespace ServerFrontend.Tests
{
    public class GameConfigurationFormTests
    {
        [Fact]
        public void Resources_income_and_research_boxes_clamp_to_their_sliders()
        {
            CustomGameConfiguration game = new CustomGameConfiguration();
            game.GameName = "Clamped";
            using (GameConfigurationForm dialog = new GameConfigurationForm())
            {
                dialog.GameConfiguration = game;
                dialog.Show();
                Application.DoEvents();

                // Each tuple holds the box name, the text typed, the value expected after
                // clamping, and a reader of the matching property. For example, -50 in the
                // resource box gives -20, 50 gives 20, and 0 in the income box gives 50.
                var cases = new[]
                {
                    Tuple.Create("resourceModifierTextBox", "-50", -20, (Func<int>)(() => game.SystemResourceModifier)),
                    Tuple.Create("resourceModifierTextBox", "50", 20, (Func<int>)(() => game.SystemResourceModifier)),
                    Tuple.Create("incomeRateTextBox", "200", 150, (Func<int>)(() => game.PlayerIncomeRate)),
                    Tuple.Create("incomeRateTextBox", "0", 50, (Func<int>)(() => game.PlayerIncomeRate)),
                    Tuple.Create("researchRateTextBox", "200", 150, (Func<int>)(() => game.PlayerResearchRate)),
                    Tuple.Create("researchRateTextBox", "0", 50, (Func<int>)(() => game.PlayerResearchRate)),
                };
                foreach (var clamp in cases)
                {
                    TextBox box = Ui.Find<TextBox>(dialog, clamp.Item1);
                    Ui.Type(box, clamp.Item2);
                    Assert.Equal(clamp.Item3, clamp.Item4());
                    Assert.Equal(clamp.Item3.ToString(), box.Text);
                }
            }
        }
    }
}
