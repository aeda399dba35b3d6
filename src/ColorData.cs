using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The colours of each level, from a small table of palettes that the levels take in turn. In
/// each palette [0] is the player's colour (and the scoring cubes' and level texts'), [1] to [3]
/// the other cubes, [4] the background and [5] the score labels. A catch is exact colour equality,
/// so [0] to [3] are all different, and [4] differs from each of them.
/// </summary>
public class ColorData
{
	static Color[][] palettes = new Color[][] {
		new Color[] { new Color(0.91f, 0.30f, 0.24f), new Color(0.20f, 0.60f, 0.86f), new Color(0.18f, 0.80f, 0.44f), new Color(0.95f, 0.77f, 0.06f), new Color(0.17f, 0.24f, 0.31f), new Color(1f, 1f, 1f) },
		new Color[] { new Color(0.20f, 0.60f, 0.86f), new Color(0.91f, 0.30f, 0.24f), new Color(0.61f, 0.35f, 0.71f), new Color(0.10f, 0.74f, 0.61f), new Color(0.93f, 0.94f, 0.95f), new Color(0.20f, 0.20f, 0.20f) },
		new Color[] { new Color(0.18f, 0.80f, 0.44f), new Color(0.90f, 0.49f, 0.13f), new Color(0.20f, 0.60f, 0.86f), new Color(0.91f, 0.35f, 0.55f), new Color(0.12f, 0.12f, 0.12f), new Color(0.90f, 0.90f, 0.90f) },
		new Color[] { new Color(0.95f, 0.77f, 0.06f), new Color(0.61f, 0.35f, 0.71f), new Color(0.91f, 0.30f, 0.24f), new Color(0.18f, 0.80f, 0.44f), new Color(0.20f, 0.29f, 0.37f), new Color(1f, 1f, 1f) },
		new Color[] { new Color(0.61f, 0.35f, 0.71f), new Color(0.95f, 0.77f, 0.06f), new Color(0.10f, 0.74f, 0.61f), new Color(0.90f, 0.49f, 0.13f), new Color(0.98f, 0.96f, 0.90f), new Color(0.25f, 0.25f, 0.25f) },
		new Color[] { new Color(0.10f, 0.74f, 0.61f), new Color(0.91f, 0.35f, 0.55f), new Color(0.95f, 0.77f, 0.06f), new Color(0.20f, 0.60f, 0.86f), new Color(0.15f, 0.10f, 0.25f), new Color(1f, 1f, 1f) },
		new Color[] { new Color(0.90f, 0.49f, 0.13f), new Color(0.10f, 0.74f, 0.61f), new Color(0.61f, 0.35f, 0.71f), new Color(0.91f, 0.30f, 0.24f), new Color(0.93f, 0.94f, 0.95f), new Color(0.20f, 0.20f, 0.20f) },
		new Color[] { new Color(0.91f, 0.35f, 0.55f), new Color(0.18f, 0.80f, 0.44f), new Color(0.90f, 0.49f, 0.13f), new Color(0.61f, 0.35f, 0.71f), new Color(0.10f, 0.16f, 0.20f), new Color(0.95f, 0.95f, 0.95f) },
	};

	public List<Color> getColorArray(int level)
	{
		// A new list each time, so a caller cannot change the table.
		return new List<Color>(palettes[level % palettes.Length]);
	}
}
