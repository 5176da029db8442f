using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TestCAN.Tests
{
    public class AngleCalcTests : IDisposable
    {
        readonly AngleCalc calc = new AngleCalc();

        /// <summary>
        /// Show raises Load, and pumping once lets it finish before any box is touched.
        /// </summary>
        public AngleCalcTests()
        {
            calc.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            calc.Close();
        }

        NumericUpDown Box(string name)
        {
            return Ui.Find<NumericUpDown>(calc, name);
        }

        double Value(string name)
        {
            return (double)Box(name).Value;
        }

        void Set(string name, decimal value)
        {
            Box(name).Value = value;
        }

        [Fact]
        public void CalculateGivesTheAngleGravityLeaves()
        {
            Set("xBox", 30);
            Set("yBox", 20);
            Ui.Click(calc, "zBtn");
            // Raw axes are 1800·sin(angle): x 900, y 615.6. z takes the rest, −√(1800² − 900² −
            // 615.6²) = −1432.1, and asin(1432.1/1800) = 52.71°.
            Assert.Equal(52.71, Value("zBox"), 2);
            Assert.Equal(new double[] { 900, 615.6, -1432.1 }, new[] { "xRaw", "yRaw", "zRaw" }.Select(b => Math.Round(Value(b), 1)));
            Assert.Equal(new double[] { 30, 20, 52.71 }, new[] { "xOut", "yOut", "zOut" }.Select(b => Math.Round(Value(b), 2)));
            Assert.Equal(new double[] { 30, 20, 52.71 }, new[] { "xoutGauge", "youtGauge", "zposGauge" }.Select(g => Math.Round((double)Ui.Find<AGauge>(calc, g).Value, 2)));

            Ui.Find<CheckBox>(calc, "xNeg").Checked = true;
            Ui.Click(calc, "xBtn");
            Assert.Equal(-30, Value("xBox"), 2);
            Assert.Equal(-900, Value("xRaw"), 1);

            // sin²30° + sin²70° = 1.13, which is more than 1, so no y angle fits and y falls to 0.
            Set("zBox", 70);
            Ui.Click(calc, "yBtn");
            Assert.Equal(0, Value("yBox"));
            Assert.Equal(0, Value("yRaw"));
        }

        [Fact]
        public void OffsetsComeOffBeforeOrAfterTheAngleMath()
        {
            Set("xBox", 30);
            Set("yBox", 20);
            Ui.Click(calc, "zBtn");
            Ui.Click(calc, "offsetsBtn");
            // Offsets capture the current raw reading, with z counted from −1800: −1432 + 1800 =
            // 368.
            Assert.Equal(new double[] { 900, 616, 368 }, new[] { "xOffset", "yOffset", "zOffset" }.Select(b => Math.Round(Value(b))));
            Ui.Click(calc, "zBtn");
            // Raw minus offsets is the level reading 0, 0, −1800, which gives the angles 0, 0, 90.
            Assert.Equal(new double[] { 0, 0, -1800 }, new[] { "xrawOut", "yrawOut", "zrawOut" }.Select(b => Math.Round(Value(b))));
            Assert.Equal(new double[] { 0, 0, 90 }, new[] { "xOut", "yOut", "zOut" }.Select(b => Math.Round(Value(b), 2)));

            CheckBox post = Ui.Find<CheckBox>(calc, "offSwitch");
            post.Checked = true;
            // Post offsets are angles, with ±45 limits and 3 decimals instead of raw ±1300 and 0
            // decimals.
            Assert.Equal(new[] { 45m, -45m, 3m }, new[] { Box("xOffset").Maximum, Box("yOffset").Minimum, Box("zOffset").DecimalPlaces });
            Ui.Click(calc, "offsetsBtn");
            // Captured post offsets are the current angles, with z as 52.71 − 90 = −37.29.
            Assert.Equal(new double[] { 30, 20, -37.29 }, new[] { "xOffset", "yOffset", "zOffset" }.Select(b => Math.Round(Value(b), 2)));
            Set("xOffset", -40);
            Set("xBox", 80);
            Set("yBox", 0);
            Ui.Click(calc, "zBtn");
            // With x at 80 and y at 0, z is 10; then y gives 0 − 20 = −20 and z gives 10 + 37.29 =
            // 47.29.
            Assert.Equal(new double[] { 60, -20, 47.29 }, new[] { "xOut", "yOut", "zOut" }.Select(b => Math.Round(Value(b), 2)));
            Assert.Equal(Value("zRaw"), Value("zrawOut"));

            post.Checked = false;
            Assert.Equal(new[] { 1300m, -1300m, 0m }, new[] { Box("xOffset").Maximum, Box("yOffset").Minimum, Box("zOffset").DecimalPlaces });
        }

        [Fact]
        public void StepMovesOneAngleAndTurnsAtTheEdge()
        {
            Set("xBox", 30);
            Set("yBox", 59);
            Set("stepBox", 1);
            Ui.Click(calc, "zBtn");
            double before = Value("yOut");
            Ui.Click(calc, "fwdBtn");
            // sin²30° + sin²60° = 1, so y at 60 is the edge where z reaches 0.
            Assert.Equal(60, Value("yBox"));
            Assert.Equal(0, Value("zBox"), 2);
            Assert.Equal(Value("yOut") - before, Value("changeBox"), 3);
            Assert.False(Ui.Find<CheckBox>(calc, "zNeg").Checked);
            // Past the edge the step turns back to 59 and z moves to the negative side.
            Ui.Click(calc, "fwdBtn");
            Assert.Equal(59, Value("yBox"));
            Assert.True(Ui.Find<CheckBox>(calc, "zNeg").Checked);
            Assert.True(Value("zBox") < 0);

            // Changing the plane clears zNeg, and the step then moves x.
            Ui.Find<RadioButton>(calc, "xyRad").Checked = true;
            Assert.False(Ui.Find<CheckBox>(calc, "zNeg").Checked);
            Ui.Click(calc, "fwdBtn");
            Assert.Equal(31, Value("xBox"));
        }

        [Fact]
        public void KeysRunTheButtonsAndChangeStepAndPlane()
        {
            Set("xBox", 30);
            Set("yBox", 20);
            Ui.Key(calc, Keys.Z);
            Assert.Equal(52.71, Value("zBox"), 2);
            Ui.Key(calc, Keys.P);
            Assert.True(Ui.Find<CheckBox>(calc, "offSwitch").Checked);
            Ui.Key(calc, Keys.O);
            Assert.Equal(-37.29, Value("zOffset"), 2);

            Set("stepBox", 0);
            Ui.Key(calc, Keys.PageUp);
            Ui.Key(calc, Keys.Up);
            // PageUp adds 1 and Up adds 0.1; the step stops at 10, and 10 − 0.1 − 1 = 8.9.
            Assert.Equal(1.1m, Box("stepBox").Value);
            for (int i = 0; i < 12; i++)
                Ui.Key(calc, Keys.PageUp);
            Assert.Equal(10m, Box("stepBox").Value);
            Ui.Key(calc, Keys.Down);
            Ui.Key(calc, Keys.PageDown);
            Assert.Equal(8.9m, Box("stepBox").Value);

            Set("stepBox", 1);
            Ui.Key(calc, Keys.Left);
            Assert.True(Ui.Find<RadioButton>(calc, "xzRad").Checked);
            Ui.Key(calc, Keys.S);
            Assert.Equal(53.71, Value("zBox"), 2);
            Ui.Key(calc, Keys.Left);
            Ui.Key(calc, Keys.Left);
            // Left walks from xz to xy and then stays there; Right walks back through xz to yz.
            Assert.True(Ui.Find<RadioButton>(calc, "xyRad").Checked);
            Ui.Key(calc, Keys.Right);
            Ui.Key(calc, Keys.Right);
            Assert.True(Ui.Find<RadioButton>(calc, "yzRad").Checked);
            Ui.Key(calc, Keys.X);
            Ui.Key(calc, Keys.Y);
            Assert.Equal(20, Value("yBox"), 1);
        }

        [Fact]
        public void TheVectorBoxesShowRotationAndGravityAngle()
        {
            Assert.Equal(new double[] { 0, 0, 180 }, new[] { "rPosBox", "rNegBox", "gravBox" }.Select(Value));
            Set("yBox", 0);
            Set("zBox", 60);
            Ui.Find<CheckBox>(calc, "xNeg").Checked = true;
            Ui.Click(calc, "xBtn");
            // Here rNegBox is rPosBox − 360: 270 and −90, then 45 and −315.
            Assert.Equal(new double[] { 270, -90 }, new[] { "rPosBox", "rNegBox" }.Select(b => Math.Round(Value(b), 2)));
            Assert.Equal(150, Value("gravBox"), 2);
            Set("xBox", 20);
            Set("yBox", 20);
            Ui.Click(calc, "zBtn");
            Assert.Equal(new double[] { 45, -315 }, new[] { "rPosBox", "rNegBox" }.Select(b => Math.Round(Value(b), 2)));
        }
    }
}
