/*
 * Builds one row of image shapes for entry 4 of kaart from positions 40 to 52 of getal and records
 * a number for each shape in value. It then picks an inf label and updates terug, geseind or
 * nietbediend from the current slag, rang, kleur and players. openleggendummy takes the positions
 * in four consecutive runs whose lengths come from lengte[4][4], lengte[4][3] and lengte[4][2],
 * with the last run ending at 52, so getal must already be arranged in that group order.
 * betekeniszuidbod reads the value map that such layouts fill, keyed by shape name. Both methods
 * work only through static fields shared across the partial class.
 */
using System.Runtime.CompilerServices;
using Microsoft.SmallBasic.Library;

	internal sealed partial class _SmallBasicProgram
	{

		/// <summary>
		/// i and j are shared class fields, not locals: i walks getal positions 40 to 52 across all
		/// four runs, while j restarts at 1 in each run to index the group's shapes. Both are left
		/// changed when this returns.
		/// </summary>
		internal static void openleggendummy()
		{
			// The first run covers positions 40 through 39 + lengte[4][4]. A length of 0 makes the
			// test fail at once, and that group gets no new shapes.
			_SmallBasicProgram.j = 0;
			_SmallBasicProgram.i = 40;
			while (true)
			{
				if (!Primitive.ConvertToBoolean((Primitive)(_SmallBasicProgram.i <= (39 + Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, 4), 4)))))
				{
					break;
				}
				_SmallBasicProgram.j += 1;
				// Small Basic arrays are values, so the nested write kaart[4][4][j] = new shape is
				// done by rebuilding each level from the inside out and storing the result back
				// into kaart.
				_SmallBasicProgram.kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(Primitive.GetArrayValue(_SmallBasicProgram.krt, Primitive.GetArrayValue(_SmallBasicProgram.getal, _SmallBasicProgram.i))), Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 4), _SmallBasicProgram.j), Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 4), _SmallBasicProgram.kaart, 4);
				// value is keyed by shape name. This group subtracts 39, so a getal code of 45
				// gives 6. The later runs subtract 26 and 13, and the last run subtracts nothing,
				// so codes 13 apart map to the same number.
				_SmallBasicProgram.value = Primitive.SetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.getal, _SmallBasicProgram.i) - 39, _SmallBasicProgram.value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 4), _SmallBasicProgram.j));
				Controls.SetSize(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 4), _SmallBasicProgram.j), (Primitive)(_SmallBasicProgram.zoom * _SmallBasicProgram.br), (Primitive)(_SmallBasicProgram.zoom * _SmallBasicProgram.ho));
				// The shape is shown only when openkaarten is 0.
				if (Primitive.ConvertToBoolean(_SmallBasicProgram.openkaarten == 0))
				{
					Shapes.ShowShape(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 4), _SmallBasicProgram.j));
				}
				// x = zoom * (25 * i - 1000) puts position 40 at 0 and each later position 25 *
				// zoom further right, so position 52 lands at 300 * zoom. Because i is not reset
				// between runs, all groups form one unbroken row at height 260 * zoom.
				Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 4), _SmallBasicProgram.j), (Primitive)(_SmallBasicProgram.zoom * -1000 + _SmallBasicProgram.zoom * 25 * _SmallBasicProgram.i), (Primitive)(_SmallBasicProgram.zoom * 260));
				_SmallBasicProgram.i += 1;
			}
			_SmallBasicProgram.j = 0;
			// Starts just after the first run. For example, lengte[4][4] = 3 gives positions 40 to
			// 42 for the first run, so this one begins at 43.
			_SmallBasicProgram.i = 39 + Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, 4), 4) + 1;
			while (true)
			{
				if (!Primitive.ConvertToBoolean((Primitive)(_SmallBasicProgram.i <= (39 + Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, 4), 4) + Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, 4), 3)))))
				{
					break;
				}
				_SmallBasicProgram.j += 1;
				_SmallBasicProgram.kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(Primitive.GetArrayValue(_SmallBasicProgram.krt, Primitive.GetArrayValue(_SmallBasicProgram.getal, _SmallBasicProgram.i))), Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 3), _SmallBasicProgram.j), Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 3), _SmallBasicProgram.kaart, 4);
				// Same mapping as the first run, but offset by 26 for group 3.
				_SmallBasicProgram.value = Primitive.SetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.getal, _SmallBasicProgram.i) - 26, _SmallBasicProgram.value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 3), _SmallBasicProgram.j));
				Controls.SetSize(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 3), _SmallBasicProgram.j), (Primitive)(_SmallBasicProgram.zoom * _SmallBasicProgram.br), (Primitive)(_SmallBasicProgram.zoom * _SmallBasicProgram.ho));
				if (Primitive.ConvertToBoolean(_SmallBasicProgram.openkaarten == 0))
				{
					Shapes.ShowShape(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 3), _SmallBasicProgram.j));
				}
				Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 3), _SmallBasicProgram.j), (Primitive)(_SmallBasicProgram.zoom * -1000 + _SmallBasicProgram.zoom * 25 * _SmallBasicProgram.i), (Primitive)(_SmallBasicProgram.zoom * 260));
				_SmallBasicProgram.i += 1;
			}
			_SmallBasicProgram.j = 0;
			// The start is the sum of the two previous lengths plus one, so the order of the runs
			// must match the order of the codes in getal.
			_SmallBasicProgram.i = 39 + Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, 4), 4) + Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, 4), 3) + 1;
			while (Primitive.ConvertToBoolean(_SmallBasicProgram.i <= 39 + Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, 4), 4) + Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, 4), 3) + Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, 4), 2)))
			{
				_SmallBasicProgram.j += 1;
				_SmallBasicProgram.kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(Primitive.GetArrayValue(_SmallBasicProgram.krt, Primitive.GetArrayValue(_SmallBasicProgram.getal, _SmallBasicProgram.i))), Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 2), _SmallBasicProgram.j), Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 2), _SmallBasicProgram.kaart, 4);
				// Offset 13 for group 2.
				_SmallBasicProgram.value = Primitive.SetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.getal, _SmallBasicProgram.i) - 13, _SmallBasicProgram.value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 2), _SmallBasicProgram.j));
				Controls.SetSize(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 2), _SmallBasicProgram.j), (Primitive)(_SmallBasicProgram.zoom * _SmallBasicProgram.br), (Primitive)(_SmallBasicProgram.zoom * _SmallBasicProgram.ho));
				if (Primitive.ConvertToBoolean(_SmallBasicProgram.openkaarten == 0))
				{
					Shapes.ShowShape(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 2), _SmallBasicProgram.j));
				}
				Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 2), _SmallBasicProgram.j), (Primitive)(_SmallBasicProgram.zoom * -1000 + _SmallBasicProgram.zoom * 25 * _SmallBasicProgram.i), (Primitive)(_SmallBasicProgram.zoom * 260));
				_SmallBasicProgram.i += 1;
			}
			_SmallBasicProgram.j = 0;
			// The last run has no length of its own. It takes every position left up to 52, so its
			// size is 13 minus the other three lengths.
			_SmallBasicProgram.i = 39 + Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, 4), 4) + Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, 4), 3) + Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, 4), 2) + 1;
			while (Primitive.ConvertToBoolean(_SmallBasicProgram.i <= 52))
			{
				_SmallBasicProgram.j += 1;
				_SmallBasicProgram.kaart = Primitive.SetArrayValue(Primitive.SetArrayValue(Primitive.SetArrayValue(Shapes.AddImage(Primitive.GetArrayValue(_SmallBasicProgram.krt, Primitive.GetArrayValue(_SmallBasicProgram.getal, _SmallBasicProgram.i))), Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 1), _SmallBasicProgram.j), Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 1), _SmallBasicProgram.kaart, 4);
				// Codes in this group are stored unchanged.
				_SmallBasicProgram.value = Primitive.SetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.getal, _SmallBasicProgram.i), _SmallBasicProgram.value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 1), _SmallBasicProgram.j));
				Controls.SetSize(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 1), _SmallBasicProgram.j), (Primitive)(_SmallBasicProgram.zoom * _SmallBasicProgram.br), (Primitive)(_SmallBasicProgram.zoom * _SmallBasicProgram.ho));
				if (Primitive.ConvertToBoolean(_SmallBasicProgram.openkaarten == 0))
				{
					Shapes.ShowShape(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 1), _SmallBasicProgram.j));
				}
				Controls.Move(Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 4), 1), _SmallBasicProgram.j), (Primitive)(_SmallBasicProgram.zoom * -1000 + _SmallBasicProgram.zoom * 25 * _SmallBasicProgram.i), (Primitive)(_SmallBasicProgram.zoom * 260));
				_SmallBasicProgram.i += 1;
			}
			// Draws the krt[53] image when openkaarten is 0 and dummy is not 4.
			if (Primitive.ConvertToBoolean(Primitive.op_And(_SmallBasicProgram.openkaarten == 0, _SmallBasicProgram.dummy != 4)))
			{
				_SmallBasicProgram.i = 1;
				while (Primitive.ConvertToBoolean(_SmallBasicProgram.i <= 13))
				{
					// x = zoom * (25 * i - 25) for i = 1..13 gives 0 to 300 * zoom. These are the
					// same thirteen slots the shapes above use, at the same height and size.
					GraphicsWindow.DrawResizedImage(Primitive.GetArrayValue(_SmallBasicProgram.krt, 53), (Primitive)(_SmallBasicProgram.zoom * -25 + _SmallBasicProgram.zoom * 25 * _SmallBasicProgram.i), (Primitive)(_SmallBasicProgram.zoom * 260), (Primitive)(_SmallBasicProgram.zoom * _SmallBasicProgram.br), (Primitive)(_SmallBasicProgram.zoom * _SmallBasicProgram.ho));
					_SmallBasicProgram.i += 1;
				}
			}
		}

		/// <summary>
		/// Tests four cases in order and applies only the first that matches. If none matches, no
		/// state changes. Each op_And and op_Or is a method call, so all of its operands are
		/// evaluated before it runs; there is no short-circuit.
		/// </summary>
		internal static void betekeniszuidbod()
		{
			// Applies only when slag is 1, dummy equals links and rang is 4.
			if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(_SmallBasicProgram.slag == 1, _SmallBasicProgram.dummy == _SmallBasicProgram.links), _SmallBasicProgram.rang == 4)))
			{
				// The call order is (value, array, index), so this stores kleur into
				// terug[speler], and the next line stores it into terug[partner].
				_SmallBasicProgram.terug = Primitive.SetArrayValue(_SmallBasicProgram.kleur, _SmallBasicProgram.terug, _SmallBasicProgram.speler);
				_SmallBasicProgram.terug = Primitive.SetArrayValue(_SmallBasicProgram.kleur, _SmallBasicProgram.terug, _SmallBasicProgram.partner);
				_SmallBasicProgram.inf = "4e van boven";
			}
			else
			{
				// Same slag and dummy test with rang 1 or 2. A rang of 3 or 5 and up on slag 1
				// falls through to the later cases.
				if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(_SmallBasicProgram.slag == 1, _SmallBasicProgram.dummy == _SmallBasicProgram.links), Primitive.op_Or(_SmallBasicProgram.rang == 1, _SmallBasicProgram.rang == 2))))
				{
					_SmallBasicProgram.terug = Primitive.SetArrayValue(_SmallBasicProgram.kleur, _SmallBasicProgram.terug, _SmallBasicProgram.speler);
					_SmallBasicProgram.terug = Primitive.SetArrayValue(_SmallBasicProgram.kleur, _SmallBasicProgram.terug, _SmallBasicProgram.partner);
					_SmallBasicProgram.inf = "aanvallend";
				}
				else
				{
					// Needs nietbediend still unset, kleur different from slagkleur, and a value
					// below 6 for the shape kaart[3][kleur][rang]. That lookup uses the shape-name
					// keys that layouts like openleggendummy write into value.
					if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(_SmallBasicProgram.nietbediend == "", Primitive.GetArrayValue(_SmallBasicProgram.value, Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.kaart, 3), _SmallBasicProgram.kleur), _SmallBasicProgram.rang)) < 6), _SmallBasicProgram.kleur != _SmallBasicProgram.slagkleur)))
					{
						// Setting nietbediend to 1 makes this case's first test fail on later
						// calls until nietbediend is cleared again.
						_SmallBasicProgram.nietbediend = 1;
						_SmallBasicProgram.inf = "aan-signaal 1";
						// Records kleur in geseind[speler], not in terug.
						_SmallBasicProgram.geseind = Primitive.SetArrayValue(_SmallBasicProgram.kleur, _SmallBasicProgram.geseind, _SmallBasicProgram.speler);
					}
					else
					{
						// Requires waarde[partner] above 11, kleur equal to slagkleur, and rang
						// below the length lengte[speler][kleur]. For example, with a length of 4,
						// rang must be 3 or less.
						if (Primitive.ConvertToBoolean(Primitive.op_And(Primitive.op_And(Primitive.GetArrayValue(_SmallBasicProgram.waarde, _SmallBasicProgram.partner) > 11, _SmallBasicProgram.rang < Primitive.GetArrayValue(Primitive.GetArrayValue(_SmallBasicProgram.lengte, _SmallBasicProgram.speler), _SmallBasicProgram.kleur)), _SmallBasicProgram.kleur == _SmallBasicProgram.slagkleur)))
						{
							_SmallBasicProgram.inf = "aan-signaal 3";
							// Writes the same kleur for partner and speler as the first two cases
							// do, only in the opposite order.
							_SmallBasicProgram.terug = Primitive.SetArrayValue(_SmallBasicProgram.kleur, _SmallBasicProgram.terug, _SmallBasicProgram.partner);
							_SmallBasicProgram.terug = Primitive.SetArrayValue(_SmallBasicProgram.kleur, _SmallBasicProgram.terug, _SmallBasicProgram.speler);
						}
					}
				}
			}
		}
	}
