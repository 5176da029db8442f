/*
 * Drives an angle calculator form in which an orientation is held as three per-axis angles in
 * degrees and as matching raw values scaled so that a 90° axis reads 1800, the Z raw value having
 * the opposite sign. Each Calculate button works out one axis from the other two, treating the
 * vector as having length 1800. It then applies either raw offsets (pre-tangent) or degree offsets
 * (post-tangent), refreshes the gauges and recomputes the rotation and gravity angles. The Step
 * button walks one axis through its plane, keeping shared state in flip, and key presses trigger
 * these same handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TestCAN
{
	public partial class AngleCalc : Form
	{
		/// <summary>
		/// Axis picked by offsetsBtn_Click from the position gauges (1 = X, 2 = Y, 3 = Z) and read
		/// by Calculate_offsets; starts as Z.
		/// </summary>
		public byte highest_angle = 3;

		/// <summary>
		/// Direction of the next step in step_calc: false steps upward, true steps downward;
		/// cleared whenever the plane radio changes.
		/// </summary>
		public bool flip;

		private IContainer components;

		private AGauge zposGauge;

		private AGauge yposGauge;

		private AGauge xposGauge;

		private NumericUpDown xBox;

		private NumericUpDown xRaw;

		private NumericUpDown yBox;

		private NumericUpDown zBox;

		private NumericUpDown yRaw;

		private NumericUpDown zRaw;

		private Button xBtn;

		private Button yBtn;

		private Button zBtn;

		private CheckBox xNeg;

		private CheckBox yNeg;

		private CheckBox zNeg;

		private NumericUpDown zOffset;

		private NumericUpDown yOffset;

		private NumericUpDown xOffset;

		private NumericUpDown zOut;

		private NumericUpDown yOut;

		private NumericUpDown xOut;

		private Button offsetsBtn;

		private Button xOutBtn;

		private Button yOutBtn;

		private Button zOutBtn;

		private NumericUpDown gravBox;

		private NumericUpDown rPosBox;

		private Label label1;

		private Label label2;

		private CheckBox offSwitch;

		private AGauge zoutGauge;

		private AGauge youtGauge;

		private AGauge xoutGauge;

		private Button fwdBtn;

		private RadioButton xyRad;

		private RadioButton xzRad;

		private RadioButton yzRad;

		private NumericUpDown stepBox;

		private NumericUpDown zrawOut;

		private NumericUpDown yrawOut;

		private NumericUpDown xrawOut;

		private NumericUpDown changeBox;

		private Label label3;

		private NumericUpDown rNegBox;

		public AngleCalc()
		{
			InitializeComponent();
			xposGauge.Value = (float)xBox.Value;
			yposGauge.Value = (float)yBox.Value;
			zposGauge.Value = (float)zBox.Value;
			xoutGauge.Value = (float)xOut.Value;
			youtGauge.Value = (float)yOut.Value;
			zoutGauge.Value = (float)zOut.Value;
			// Checking the radio also runs radios_changed, so flip and the Negative boxes begin
			// cleared.
			yzRad.Checked = true;
			// Fills the rotation and gravity boxes from the designer's starting raw values (Z at
			// -1800).
			calculate_vectors();
		}

		private void xBtn_Click(object sender, EventArgs e)
		{
			// Raw values are sin(angle) × 1800, with Z negated.
			yRaw.Value = (decimal)(Math.Sin((double)yBox.Value * (Math.PI / 180.0)) * 1800.0);
			zRaw.Value = (decimal)(Math.Sin((double)zBox.Value * (Math.PI / 180.0)) * -1800.0);
			// At or beyond 90° combined, the other two axes already use the whole vector, so this
			// axis is set to zero instead of being solved.
			if (Math.Abs(yBox.Value) + Math.Abs(zBox.Value) >= 90m)
			{
				xBox.Value = 0m;
			}
			else
			{
				// Example: Y = 30°, Z = 0° gives yRaw 900, and Calculate_Angle returns 60°.
				xBox.Value = Calculate_Angle((double)yRaw.Value, (double)zRaw.Value);
			}
			if (xNeg.Checked)
			{
				xBox.Value *= -1m;
			}
			// Recomputed after the sign choice so the raw value matches the stored angle.
			xRaw.Value = (decimal)(Math.Sin((double)xBox.Value * (Math.PI / 180.0)) * 1800.0);
			if (offSwitch.Checked)
			{
				use_post_offsets();
			}
			else
			{
				use_pre_offsets();
			}
			update_gauges();
			calculate_vectors();
		}

		private void yBtn_Click(object sender, EventArgs e)
		{
			xRaw.Value = (decimal)(Math.Sin((double)xBox.Value * (Math.PI / 180.0)) * 1800.0);
			zRaw.Value = (decimal)(Math.Sin((double)zBox.Value * (Math.PI / 180.0)) * -1800.0);
			if (Math.Abs(xBox.Value) + Math.Abs(zBox.Value) >= 90m)
			{
				yBox.Value = 0m;
			}
			else
			{
				yBox.Value = Calculate_Angle((double)xRaw.Value, (double)zRaw.Value);
			}
			if (yNeg.Checked)
			{
				yBox.Value *= -1m;
			}
			yRaw.Value = (decimal)(Math.Sin((double)yBox.Value * (Math.PI / 180.0)) * 1800.0);
			if (offSwitch.Checked)
			{
				use_post_offsets();
			}
			else
			{
				use_pre_offsets();
			}
			update_gauges();
			calculate_vectors();
		}

		private void zBtn_Click(object sender, EventArgs e)
		{
			xRaw.Value = (decimal)(Math.Sin((double)xBox.Value * (Math.PI / 180.0)) * 1800.0);
			yRaw.Value = (decimal)(Math.Sin((double)yBox.Value * (Math.PI / 180.0)) * 1800.0);
			if (Math.Abs(xBox.Value) + Math.Abs(yBox.Value) >= 90m)
			{
				zBox.Value = 0m;
			}
			else
			{
				zBox.Value = Calculate_Angle((double)yRaw.Value, (double)xRaw.Value);
			}
			if (zNeg.Checked)
			{
				zBox.Value *= -1m;
			}
			zRaw.Value = (decimal)(Math.Sin((double)zBox.Value * (Math.PI / 180.0)) * -1800.0);
			if (offSwitch.Checked)
			{
				use_post_offsets();
			}
			else
			{
				use_pre_offsets();
			}
			update_gauges();
			calculate_vectors();
		}

		private void fwdBtn_Click(object sender, EventArgs e)
		{
			// XY plane: X is stepped while Z stays fixed, then Y is solved. changeBox receives the
			// resulting move in X after offsets are applied.
			if (xyRad.Checked && Math.Abs(zBox.Value) < 90m)
			{
				decimal before = xOut.Value;
				step_calc(ref yNeg, ref xBox, zBox.Value);
				yBtn_Click(sender, e);
				changeBox.Value = xOut.Value - before;
				return;
			}
			if (xzRad.Checked && Math.Abs(yBox.Value) < 90m)
			{
				decimal before = zOut.Value;
				step_calc(ref xNeg, ref zBox, yBox.Value);
				xBtn_Click(sender, e);
				changeBox.Value = zOut.Value - before;
				return;
			}
			if (yzRad.Checked && Math.Abs(xBox.Value) < 90m)
			{
				decimal before = yOut.Value;
				step_calc(ref zNeg, ref yBox, xBox.Value);
				zBtn_Click(sender, e);
				changeBox.Value = yOut.Value - before;
			}
		}

		/// <summary>
		/// Makes up to four attempts to move dyn by stepBox inside ±(90.01 − |stat|). When a step
		/// would leave that band it reverses direction and toggles chk, which is the Negative box
		/// of the axis solved next, so the walk turns back and continues on the other sign.
		/// Example: stat 0, dyn 89, step 2: 91 is rejected, flip is set, and the next pass stores
		/// 87.
		/// </summary>
		private void step_calc(ref CheckBox chk, ref NumericUpDown dyn, decimal stat)
		{
			for (byte b = 1; b <= 4; b++)
			{
				if (flip)
				{
					decimal lower = dyn.Value - stepBox.Value;
					if (lower >= -90.01m + Math.Abs(stat) && lower <= 90.01m - Math.Abs(stat))
					{
						dyn.Value = lower;
						break;
					}
					flip = false;
					chk.Checked = false;
					continue;
				}
				decimal higher = dyn.Value + stepBox.Value;
				if (higher >= -90.01m + Math.Abs(stat) && higher <= 90.01m - Math.Abs(stat))
				{
					dyn.Value = higher;
					break;
				}
				flip = true;
				chk.Checked = true;
			}
		}

		private void offsetsBtn_Click(object sender, EventArgs e)
		{
			// Ties never choose X, and a Y–Z tie chooses Z, because Largest_value compares with
			// strict greater-than.
			highest_angle = Largest_value(Math.Abs(xposGauge.Value), Math.Abs(yposGauge.Value), Math.Abs(zposGauge.Value));
			if (offSwitch.Checked)
			{
				Calculate_offsets(ref xBox, ref yBox, ref zBox, 90m);
			}
			else
			{
				Calculate_offsets(ref xRaw, ref yRaw, ref zRaw, 1800m);
			}
		}

		/// <summary>
		/// The dominant axis gets the distance from its value to ±cm, and the other axes keep their
		/// current values as offsets. Example with cm 1800: zb 1750 gives zOffset −50, while zb
		/// −1750 gives +50.
		/// </summary>
		private void Calculate_offsets(ref NumericUpDown xb, ref NumericUpDown yb, ref NumericUpDown zb, decimal cm)
		{
			switch (highest_angle)
			{
			case 1:
				yOffset.Value = yb.Value;
				zOffset.Value = zb.Value;
				if (xb.Value < 0m)
				{
					xOffset.Value = cm + xb.Value;
				}
				else
				{
					xOffset.Value = xb.Value - cm;
				}
				break;
			case 2:
				xOffset.Value = xb.Value;
				zOffset.Value = zb.Value;
				if (yb.Value < 0m)
				{
					yOffset.Value = cm + yb.Value;
				}
				else
				{
					yOffset.Value = yb.Value - cm;
				}
				break;
			case 3:
				xOffset.Value = xb.Value;
				yOffset.Value = yb.Value;
				if (zb.Value < 0m)
				{
					zOffset.Value = cm + zb.Value;
				}
				else
				{
					zOffset.Value = zb.Value - cm;
				}
				break;
			}
		}

		private void xOutBtn_Click(object sender, EventArgs e)
		{
		}

		private void yOutBtn_Click(object sender, EventArgs e)
		{
		}

		private void zOutBtn_Click(object sender, EventArgs e)
		{
		}

		private void offSwitch_CheckedChanged(object sender, EventArgs e)
		{
			// Raw mode: whole-number offsets up to ±1300. Lowering Maximum or raising Minimum here
			// clamps any current offset to the new range.
			if (!offSwitch.Checked)
			{
				xOffset.Maximum = 1300m;
				xOffset.Minimum = -1300m;
				xOffset.DecimalPlaces = 0;
				xOffset.Increment = 1m;
				yOffset.Maximum = 1300m;
				yOffset.Minimum = -1300m;
				yOffset.DecimalPlaces = 0;
				yOffset.Increment = 1m;
				zOffset.Maximum = 1300m;
				zOffset.Minimum = -1300m;
				zOffset.DecimalPlaces = 0;
				zOffset.Increment = 1m;
				return;
			}
			// Degree mode: ±45° in 0.1° steps. A raw offset such as −500 is clamped to −45 when
			// switching.
			xOffset.Maximum = 45m;
			xOffset.Minimum = -45m;
			xOffset.DecimalPlaces = 3;
			xOffset.Increment = 0.1m;
			yOffset.Maximum = 45m;
			yOffset.Minimum = -45m;
			yOffset.DecimalPlaces = 3;
			yOffset.Increment = 0.1m;
			zOffset.Maximum = 45m;
			zOffset.Minimum = -45m;
			zOffset.DecimalPlaces = 3;
			zOffset.Increment = 0.1m;
		}

		private void radios_changed(object sender, EventArgs e)
		{
			flip = false;
			xNeg.Checked = false;
			yNeg.Checked = false;
			zNeg.Checked = false;
		}

		private void update_gauges()
		{
			xposGauge.Value = (float)xBox.Value;
			yposGauge.Value = (float)yBox.Value;
			zposGauge.Value = (float)zBox.Value;
			xoutGauge.Value = (float)xOut.Value;
			youtGauge.Value = (float)yOut.Value;
			zoutGauge.Value = (float)zOut.Value;
		}

		private void update_originals()
		{
		}

		private void use_post_offsets()
		{
			// Asin(Sin(d)) folds the offset difference back into ±90°. Example: 80° minus an
			// offset of −20° gives 100°, which is returned as 80°.
			double xSine = Math.Sin((double)(xBox.Value - xOffset.Value) * (Math.PI / 180.0));
			xOut.Value = (decimal)(Math.Asin(xSine) * (180.0 / Math.PI));
			double ySine = Math.Sin((double)(yBox.Value - yOffset.Value) * (Math.PI / 180.0));
			yOut.Value = (decimal)(Math.Asin(ySine) * (180.0 / Math.PI));
			double zSine = Math.Sin((double)(zBox.Value - zOffset.Value) * (Math.PI / 180.0));
			zOut.Value = (decimal)(Math.Asin(zSine) * (180.0 / Math.PI));
			// In this mode the raw outputs are passed through without the offsets.
			xrawOut.Value = xRaw.Value;
			yrawOut.Value = yRaw.Value;
			zrawOut.Value = zRaw.Value;
		}

		private void use_pre_offsets()
		{
			// Raw offsets of up to ±1300 on raw values of up to ±1800 stay inside the ±4000 range
			// of the output boxes.
			xrawOut.Value = xRaw.Value - xOffset.Value;
			yrawOut.Value = yRaw.Value - yOffset.Value;
			zrawOut.Value = zRaw.Value - zOffset.Value;
			double x = (double)xrawOut.Value / 1800.0;
			double y = (double)yrawOut.Value / 1800.0;
			double z = (double)zrawOut.Value / 1800.0;
			double xSquared = x * x;
			double ySquared = y * y;
			double zSquared = z * z;
			double yzLength = Math.Sqrt(ySquared + zSquared);
			double xzLength = Math.Sqrt(xSquared + zSquared);
			double xyLength = Math.Sqrt(xSquared + ySquared);
			// Each output is the angle between the vector and the plane of the other two axes:
			// atan(component / length of the other two).
			xOut.Value = (decimal)(Math.Atan(x / yzLength) * (180.0 / Math.PI));
			yOut.Value = (decimal)(Math.Atan(y / xzLength) * (180.0 / Math.PI));
			// Negated to undo the inverted sign used for Z raw values.
			zOut.Value = (decimal)(Math.Atan(z / xyLength) * (-180.0 / Math.PI));
		}

		/// <summary>
		/// Solves for the component left over when a and b sit on a vector of length 1800 (1800² =
		/// 3240000) and returns its arcsine in degrees.
		/// </summary>
		private decimal Calculate_Angle(double a, double b)
		{
			double restSquared = 3240000.0 - (a * a + b * b);
			double rest = Math.Sqrt(restSquared);
			double angle = Math.Asin(rest / 1800.0);
			return (decimal)(angle * (180.0 / Math.PI));
		}

		private void calculate_vectors()
		{
			double x = (double)xRaw.Value / 1800.0;
			double y = (double)yRaw.Value / 1800.0;
			double z = (double)zRaw.Value / 1800.0;
			double xSquared = x * x;
			double ySquared = y * y;
			double zSquared = z * z;
			double lengthSquared = xSquared + ySquared + zSquared;
			double length = Math.Sqrt(lengthSquared);
			// Atan2(x, y) yields (−180°, 180°]. Example: x 1800, y 0 gives 90, shown as rPos 90
			// and rNeg −270.
			decimal rotation = (decimal)(Math.Atan2(x, y) * (180.0 / Math.PI));
			if (rotation < 0m)
			{
				rPosBox.Value = rotation + 360m;
				rNegBox.Value = rotation;
			}
			else if (rotation > 0m)
			{
				rPosBox.Value = rotation;
				rNegBox.Value = rotation - 360m;
			}
			else
			{
				rNegBox.Value = rPosBox.Value = rotation;
			}
			// Angle between the vector and the Z axis; an initial zRaw of −1800 alone gives 180°.
			gravBox.Value = (decimal)(Math.Acos(z / length) * (180.0 / Math.PI));
		}

		/// <summary>
		/// Returns 1, 2 or 3 for the largest of x, y and z; it is called with absolute gauge
		/// values.
		/// </summary>
		private byte Largest_value(float x, float y, float z)
		{
			if (x > y && x > z)
			{
				return 1;
			}
			if (y > z)
			{
				return 2;
			}
			return 3;
		}

		private void AngleCalc_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.S)
			{
				fwdBtn_Click(this, new EventArgs());
			}
			else if (e.KeyCode == Keys.O)
			{
				offsetsBtn_Click(this, new EventArgs());
			}
			else if (e.KeyCode == Keys.X)
			{
				xBtn_Click(this, new EventArgs());
			}
			else if (e.KeyCode == Keys.Y)
			{
				yBtn_Click(this, new EventArgs());
			}
			else if (e.KeyCode == Keys.Z)
			{
				zBtn_Click(this, new EventArgs());
			}
			else if (e.KeyCode == Keys.P)
			{
				offSwitch.Checked = !offSwitch.Checked;
			}
			else if (e.KeyCode == Keys.PageUp)
			{
				// PageUp and PageDown move by ten increments (1.0 at the designer's 0.1) and clamp
				// at the limits instead of overshooting.
				if (stepBox.Value < stepBox.Maximum - stepBox.Increment * 10m)
				{
					stepBox.Value += stepBox.Increment * 10m;
				}
				else
				{
					stepBox.Value = stepBox.Maximum;
				}
			}
			else if (e.KeyCode == Keys.PageDown)
			{
				if (stepBox.Value > stepBox.Minimum + stepBox.Increment * 10m)
				{
					stepBox.Value -= stepBox.Increment * 10m;
				}
				else
				{
					stepBox.Value = stepBox.Minimum;
				}
			}
			else if (e.KeyCode == Keys.Up)
			{
				if (stepBox.Value < stepBox.Maximum - stepBox.Increment)
				{
					stepBox.Value += stepBox.Increment;
				}
				else
				{
					stepBox.Value = stepBox.Maximum;
				}
			}
			else if (e.KeyCode == Keys.Down)
			{
				if (stepBox.Value > stepBox.Minimum + stepBox.Increment)
				{
					stepBox.Value -= stepBox.Increment;
				}
				else
				{
					stepBox.Value = stepBox.Minimum;
				}
			}
			else if (e.KeyCode == Keys.Left)
			{
				// Left and Right move through YZ, XZ and XY in order and stop at the ends without
				// wrapping.
				if (yzRad.Checked)
				{
					xzRad.Checked = true;
				}
				else if (xzRad.Checked)
				{
					xyRad.Checked = true;
				}
			}
			else if (e.KeyCode == Keys.Right)
			{
				if (xyRad.Checked)
				{
					xzRad.Checked = true;
				}
				else if (xzRad.Checked)
				{
					yzRad.Checked = true;
				}
			}
			// With KeyPreview on, every key except digits, minus, period, Backspace, Delete and
			// PrintScreen is swallowed here. That keeps shortcut letters and arrows from also
			// editing the focused box.
			if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && e.KeyCode != Keys.Subtract && e.KeyCode != Keys.OemPeriod && e.KeyCode != Keys.OemMinus && e.KeyCode != Keys.Decimal && e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete && e.KeyCode != Keys.Snapshot)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
