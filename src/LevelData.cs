/*
 * Builds a fixed catalogue of box layouts for a given screen rectangle and groups them into
 * numbered stages that callers fetch by number. The constructor first derives a box size from the
 * screen width. It then writes every layout into the shared levels list, and only after that
 * assembles each stage by pulling references out of that list by index, so the list must be
 * complete before any stage is built. getLevelData maps a stage number to one of those prebuilt
 * lists and falls back to stage 0 for any number it does not match. This class rebuilds nothing
 * after construction, so a new screen size needs a new instance.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Holds level layouts as jagged float arrays: a level is an array of rows, and each row describes
/// one box in six numbers. Across every row here, the first slot is the box size and the second
/// runs from -2 to 2. The third runs from 0 to 6, the fourth is 1, 2 or 3, the fifth is 0 and the
/// sixth is 0 or 1. A stage is a List of such levels, and every stage list refers into the same
/// levels list.
/// </summary>
public class LevelData{

	//Designate the size of the boxes as one fifth of the screen width
	private Rect _screen;
	/// <summary>
	/// Box size in the same units as the screen Rect, fixed at construction. For a 1080-wide screen
	/// it is 1080 / 5 = 216, so five boxes side by side span the width exactly, matching the five
	/// column values -2 to 2. Each row copies this float value when its array is created, so
	/// changing _baseSize afterwards would not resize any box already stored in levels.
	/// </summary>
	private float _baseSize;
	
	//the flat list containing all of the levels. 
	public List<float[][]> levels;

	//the stages, each a selection of levels from the flat list
	private List<float[][]> _stage0;
	/// <summary>
	/// _stage1 to _stage50, like _stage0, are filled once in the constructor and read only through
	/// getLevelData. Each holds references to entries of levels, not copies. Two stages naming the
	/// same index therefore share one float[][], and a change to that array shows up in both.
	/// </summary>
	private List<float[][]> _stage1;
	private List<float[][]> _stage2;
	private List<float[][]> _stage3;
	private List<float[][]> _stage4;
	private List<float[][]> _stage5;
	private List<float[][]> _stage6;
	private List<float[][]> _stage7;
	private List<float[][]> _stage8;
	private List<float[][]> _stage9;
	private List<float[][]> _stage10;
	private List<float[][]> _stage11;
	private List<float[][]> _stage12;
	private List<float[][]> _stage13;
	private List<float[][]> _stage14;
	private List<float[][]> _stage15;
	private List<float[][]> _stage16;
	private List<float[][]> _stage17;
	private List<float[][]> _stage18;
	private List<float[][]> _stage19;
	private List<float[][]> _stage20;
	private List<float[][]> _stage21;
	private List<float[][]> _stage22;
	private List<float[][]> _stage23;
	private List<float[][]> _stage24;
	private List<float[][]> _stage25;
	private List<float[][]> _stage26;
	private List<float[][]> _stage27;
	private List<float[][]> _stage28;
	private List<float[][]> _stage29;
	private List<float[][]> _stage30;
	private List<float[][]> _stage31;
	private List<float[][]> _stage32;
	private List<float[][]> _stage33;
	private List<float[][]> _stage34;
	private List<float[][]> _stage35;
	private List<float[][]> _stage36;
	private List<float[][]> _stage37;
	private List<float[][]> _stage38;
	private List<float[][]> _stage39;
	private List<float[][]> _stage40;
	private List<float[][]> _stage41;
	private List<float[][]> _stage42;
	private List<float[][]> _stage43;
	private List<float[][]> _stage44;
	private List<float[][]> _stage45;
	private List<float[][]> _stage46;
	private List<float[][]> _stage47;
	private List<float[][]> _stage48;
	private List<float[][]> _stage49;
	/// <summary>
	/// _stage50 is the highest stage getLevelData can return by number. A stage field added past it
	/// needs both a buildStage assignment in the constructor and a matching branch in getLevelData,
	/// or no call will ever reach it.
	/// </summary>
	private List<float[][]> _stage50;

	
	/* This constructor fills out the list of levels. It looks like a lot of code, but it's all just squares which each contain
	 * 6 pieces of data, starting with width, x and y. Afterwards the stages are put together from the list.
	 */
	public LevelData(Rect currentScreen){
		// Keeps the Rect passed in. Only its width is read, and only on the next line during
		// construction, so a later change of screen size has no effect on the layouts already
		// built.
		_screen = currentScreen;
		// Must run before the first levels.Add, because each row reads _baseSize at the moment its
		// array is created. If this assignment came later, every size slot would hold 0, the
		// default for an unassigned float field. A 720-wide screen gives 144, a zero-width Rect
		// gives 0 for every box, and a negative width gives a negative size.
		_baseSize = _screen.width / 5;
		
		// levels is filled strictly in Add order, so each layout's index is the position of its
		// Add call, starting at 0. The numbered comments above each block follow those positions
		// from 0 to 166, 167 levels in all. Every buildStage call indexes into this list, so
		// inserting or removing a level in the middle shifts all later indices and changes which
		// layouts the stages pick without any error. Appending at the end leaves existing indices
		// unchanged.
		levels = new List<float[][]>();
		
		//0
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,0},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,2,3,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1}
		});
		
		//1
		levels.Add(new float[][]{
			new float[]{_baseSize,2,0,1,0,0},
			new float[]{_baseSize,-2,3,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//2
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,0},
			new float[]{_baseSize,2,3,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1},
			new float[]{_baseSize,0,5,1,0,1},
			new float[]{_baseSize,1,5,1,0,1}
		});
		
		//3
		levels.Add(new float[][]{
			new float[]{_baseSize,2,0,1,0,0},
			new float[]{_baseSize,-2,3,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1},
			new float[]{_baseSize,0,5,1,0,1},
			new float[]{_baseSize,1,5,1,0,1}
		});
		
		//4
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,0},
			new float[]{_baseSize,-1,0,1,0,1},
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,1,4,1,0,1},
			new float[]{_baseSize,2,4,1,0,1},
			new float[]{_baseSize,-2,5,1,0,1}
		});
		
		//5
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,0,1,0,0},
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,-2,4,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,2,5,1,0,1}
		});
		
		//6
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,0},
			new float[]{_baseSize,-1,0,1,0,1},
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,1,4,1,0,1},
			new float[]{_baseSize,2,4,1,0,1}
		});
		
		//7
		levels.Add(new float[][]{
			new float[]{_baseSize,0,0,1,0,0},
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,-2,4,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,0,4,1,0,1}
		});
		
		//8
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,0},
			new float[]{_baseSize,-1,0,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,2,4,1,0,1}
		});
		
		//9
		levels.Add(new float[][]{
			new float[]{_baseSize,1,0,1,0,0},
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,-2,4,1,0,1},
			new float[]{_baseSize,0,4,1,0,1}
		});
		
		//10
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,0},
			new float[]{_baseSize,0,4,1,0,0}
		});
		
		//11
		levels.Add(new float[][]{
			new float[]{_baseSize,2,0,1,0,0},
			new float[]{_baseSize,0,4,1,0,0}
		});
		
		//12
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,0,1,0,0},
			new float[]{_baseSize,0,3,1,0,0}
		});
		
		//13
		levels.Add(new float[][]{
			new float[]{_baseSize,1,0,1,0,0},
			new float[]{_baseSize,0,3,1,0,0}
		});
		
		//14
		levels.Add(new float[][]{
			new float[]{_baseSize,0,0,1,0,0}
		});
		
		//15
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,0},
			new float[]{_baseSize,0,0,1,0,0},
			new float[]{_baseSize,2,0,1,0,0}
		});
		
		//16
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,0,1,0,0},
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,-2,5,1,0,1},
			new float[]{_baseSize,2,5,1,0,1}
		});
		
		//17
		levels.Add(new float[][]{
			new float[]{_baseSize,0,0,1,0,0},
			new float[]{_baseSize,1,3,1,0,0},
			new float[]{_baseSize,2,6,1,0,0}
		});
		
		//18
		levels.Add(new float[][]{
			new float[]{_baseSize,0,0,1,0,0},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,2,3,1,0,1},
			new float[]{_baseSize,0,6,1,0,1}
		});
		
		//19
		levels.Add(new float[][]{
			new float[]{_baseSize,0,0,1,0,0},
			new float[]{_baseSize,-1,3,1,0,0},
			new float[]{_baseSize,-2,6,1,0,0}
		});
		
		//20
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,3,1,0,0},
			new float[]{_baseSize,0,0,1,0,0},
			new float[]{_baseSize,0,6,1,0,0},
			new float[]{_baseSize,2,3,1,0,0}
		});
		
		//21
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,0},
			new float[]{_baseSize,0,3,1,0,0},
			new float[]{_baseSize,2,0,1,0,0}
		});
		
		//22
		levels.Add(new float[][]{
			new float[]{_baseSize,0,3,1,0,0}
		});
		
		//23
		levels.Add(new float[][]{
			new float[]{_baseSize,0,3,1,0,0},
			new float[]{_baseSize,-2,6,1,0,0},
			new float[]{_baseSize,2,6,1,0,0}
		});
		
		//24
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,6,1,0,0},
			new float[]{_baseSize,-2,6,1,0,0},
			new float[]{_baseSize,0,0,1,0,0},
			new float[]{_baseSize,1,0,1,0,0}
		});
		
		//25
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,0,1,0,0},
			new float[]{_baseSize,0,0,1,0,0},
			new float[]{_baseSize,1,6,1,0,0},
			new float[]{_baseSize,2,6,1,0,0}
		});
		
		//26
		levels.Add(new float[][]{
			new float[]{_baseSize,0,0,1,0,0},
			new float[]{_baseSize,2,3,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1}
		});
		
		//27
		levels.Add(new float[][]{
			new float[]{_baseSize,0,0,1,0,0},
			new float[]{_baseSize,-2,3,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//28
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,2,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,1,5,1,0,1}
		});
		
		//29
		levels.Add(new float[][]{
			new float[]{_baseSize,2,2,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1}
		});
		
		//30
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,0},
			new float[]{_baseSize,0,3,2,0,1},
			new float[]{_baseSize,0,6,1,0,1}
		});
		
		//31
		levels.Add(new float[][]{
			new float[]{_baseSize,2,0,1,0,0},
			new float[]{_baseSize,0,3,2,0,1},
			new float[]{_baseSize,0,6,1,0,1}
		});
		
		//32
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,0,1,0,0},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,-2,4,1,0,1},
			new float[]{_baseSize,1,6,1,0,1}
		});
		
		//33
		levels.Add(new float[][]{
			new float[]{_baseSize,1,0,1,0,0},
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,2,4,1,0,1},
			new float[]{_baseSize,-1,6,1,0,1}
		});
		
		//34
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,2,1,0,0},
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,2,2,1,0,1},
			new float[]{_baseSize,-2,5,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1},
			new float[]{_baseSize,0,5,1,0,1}
		});
		
		//35
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,2,1,0,0},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,2,2,1,0,1},
			new float[]{_baseSize,0,5,1,0,1},
			new float[]{_baseSize,1,5,1,0,1},
			new float[]{_baseSize,2,5,1,0,1}
		});
		
		//36
		levels.Add(new float[][]{
			new float[]{_baseSize,0,1,1,0,0},
			new float[]{_baseSize,-2,3,1,0,1},
			new float[]{_baseSize,2,3,1,0,1},
			new float[]{_baseSize,0,5,1,0,1}
		});
		
		//37
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,3,1,0,0},
			new float[]{_baseSize,2,3,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,1,4,1,0,1}
		});
		
		//38
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,0},
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//39
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,3,1,0,0},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,2,3,1,0,1},
			new float[]{_baseSize,0,6,1,0,1}
		});
		
		//40
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,2,1,0,0},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,2,2,1,0,1},
			new float[]{_baseSize,0,5,1,0,1}
		});
		
		//41
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,2,1,0,0},
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,2,2,1,0,1},
			new float[]{_baseSize,0,5,1,0,1}
		});
		
		//42
		levels.Add(new float[][]{
			new float[]{_baseSize,1,0,1,0,0},
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1},
			new float[]{_baseSize,-1,6,1,0,1}
		});
		
		//43
		levels.Add(new float[][]{
			new float[]{_baseSize,0,1,1,0,0},
			new float[]{_baseSize,1,1,1,0,1},
			new float[]{_baseSize,2,1,1,0,1},
			new float[]{_baseSize,-2,3,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,0,5,1,0,1}
		});
		
		//44
		levels.Add(new float[][]{
			new float[]{_baseSize,1,1,1,0,0},
			new float[]{_baseSize,2,2,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,0,5,1,0,1}
		});
		
		//45
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,1,1,0,0},
			new float[]{_baseSize,-2,2,1,0,1},
			new float[]{_baseSize,1,4,1,0,1},
			new float[]{_baseSize,0,5,1,0,1}
		});
		
		//46
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,0},
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,0,6,1,0,1}
		});
		
		//47
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,2,2,0,0},
			new float[]{_baseSize,2,2,2,0,1},
			new float[]{_baseSize,0,6,2,0,1}
		});
		
		//48
		levels.Add(new float[][]{
			new float[]{_baseSize,0,0,2,0,0},
			new float[]{_baseSize,-1,5,2,0,1},
			new float[]{_baseSize,1,5,2,0,1}
		});
		
		//49
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,0},
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,0,5,2,0,1}
		});
		
		//50
		levels.Add(new float[][]{
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,-2,5,1,0,1},
			new float[]{_baseSize,2,6,2,0,1}
		});
		
		//51
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,1,4,1,0,1},
			new float[]{_baseSize,2,5,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1}
		});
		
		//52
		levels.Add(new float[][]{
			new float[]{_baseSize,0,3,3,0,0}
		});
		
		//53
		levels.Add(new float[][]{
			new float[]{_baseSize,1,0,1,0,0},
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,-2,3,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,1,6,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//54
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,0},
			new float[]{_baseSize,-1,0,1,0,1},
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,1,4,1,0,1}
		});
		
		//55
		levels.Add(new float[][]{
			new float[]{_baseSize,1,0,1,0,0},
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,-2,3,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,1,5,1,0,1},
			new float[]{_baseSize,2,5,1,0,1}
		});
		
		//56
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,2,1,0,0},
			new float[]{_baseSize,2,2,1,0,1}
		});
		
		//57
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,5,1,0,0},
			new float[]{_baseSize,2,5,1,0,1}
		});
		
		//58
		levels.Add(new float[][]{
			new float[]{_baseSize,1,0,1,0,0},
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,-2,3,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,1,6,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//59
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,0},
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1},
			new float[]{_baseSize,0,6,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//60
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,1,1,0,0},
			new float[]{_baseSize,1,5,1,0,1}
		});
		
		//61
		levels.Add(new float[][]{
			new float[]{_baseSize,1,1,1,0,0},
			new float[]{_baseSize,-1,5,1,0,1}
		});
		
		//62
		levels.Add(new float[][]{
			new float[]{_baseSize,1,1,1,0,0},
			new float[]{_baseSize,2,1,1,0,1},
			new float[]{_baseSize,-2,5,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1}
		});
		
		//63
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,1,1,0,0},
			new float[]{_baseSize,-1,1,1,0,1},
			new float[]{_baseSize,1,5,1,0,1},
			new float[]{_baseSize,2,5,1,0,1}
		});
		
		//64
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,0},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1}
		});
		
		//65
		levels.Add(new float[][]{
			new float[]{_baseSize,2,0,1,0,0},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//66
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,1,1,0,0},
			new float[]{_baseSize,2,5,1,0,1}
		});
		
		//67
		levels.Add(new float[][]{
			new float[]{_baseSize,2,1,1,0,0},
			new float[]{_baseSize,-2,5,1,0,1}
		});
		
		//68
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,3,1,0,0},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,1,3,1,0,1}
		});
		
		//69
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,3,1,0,0},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,2,3,1,0,1}
		});
		
		//70
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,3,1,0,0},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,0,3,1,0,1}
		});
		
		//71
		levels.Add(new float[][]{
			new float[]{_baseSize,0,3,1,0,0},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,2,3,1,0,1}
		});
		
		//72
		levels.Add(new float[][]{
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,-2,5,1,0,1}
		});
		
		//73
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,1,4,1,0,1},
			new float[]{_baseSize,2,5,1,0,1}
		});
		
		//74
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,2,1,0,0},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,1,4,1,0,1}
		});
		
		//75
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,1,1,0,0},
			new float[]{_baseSize,1,1,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1},
			new float[]{_baseSize,1,5,1,0,1}
		});
		
		//76
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,2,1,0,0},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,1,4,1,0,1}
		});
		
		//77
		levels.Add(new float[][]{
			new float[]{_baseSize,1,2,1,0,0},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1}
		});
		
		//78
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,1,1,0,0}
		});
		
		//79
		levels.Add(new float[][]{
			new float[]{_baseSize,1,1,1,0,0}
		});
		
		//80
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,1,1,0,0},
			new float[]{_baseSize,1,1,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,-2,6,2,0,1},
			new float[]{_baseSize,2,6,2,0,1}
		});
		
		//81
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,0,1,0,0},
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,2,1,1,0,1},
			new float[]{_baseSize,-2,4,1,0,1},
			new float[]{_baseSize,1,4,2,0,1},
			new float[]{_baseSize,-2,6,1,0,1},
			new float[]{_baseSize,-1,6,1,0,1}
		});
		
		//82
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,0},
			new float[]{_baseSize,-1,0,1,0,1},
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,2,2,1,0,1},
			new float[]{_baseSize,-2,4,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,0,6,1,0,1},
			new float[]{_baseSize,1,6,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//83
		levels.Add(new float[][]{
			new float[]{_baseSize,2,0,1,0,0},
			new float[]{_baseSize,-2,1,1,0,1},
			new float[]{_baseSize,1,2,2,0,1},
			new float[]{_baseSize,-2,3,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,1,5,1,0,1},
			new float[]{_baseSize,0,6,1,0,1}
		});
		
		//84
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,1},
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,2,3,1,0,1},
			new float[]{_baseSize,0,4,2,0,1},
			new float[]{_baseSize,2,4,1,0,1},
			new float[]{_baseSize,-2,6,2,0,1},
			new float[]{_baseSize,2,6,2,0,1}
		});
		
		//85
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,1,1,0,1},
			new float[]{_baseSize,1,1,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//86
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,1},
			new float[]{_baseSize,-1,0,1,0,1},
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,2,2,1,0,1},
			new float[]{_baseSize,-2,4,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,0,6,1,0,1},
			new float[]{_baseSize,1,6,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//87
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,0,1,0,1},
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,2,1,1,0,1},
			new float[]{_baseSize,-2,4,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1},
			new float[]{_baseSize,-1,6,1,0,1}
		});
		
		//88
		levels.Add(new float[][]{
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,-2,1,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,-2,3,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,1,4,1,0,1},
			new float[]{_baseSize,0,6,1,0,1}
		});
		
		//89
		levels.Add(new float[][]{
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,1,1,1,0,1},
			new float[]{_baseSize,2,2,1,0,1},
			new float[]{_baseSize,2,3,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1}
		});
		
		//90
		levels.Add(new float[][]{
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,-1,1,1,0,1},
			new float[]{_baseSize,-2,2,1,0,1},
			new float[]{_baseSize,-2,3,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//91
		levels.Add(new float[][]{
			new float[]{_baseSize,1,1,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1},
			new float[]{_baseSize,0,5,1,0,1}
		});
		
		//92
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,1,1,0,1},
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,0,5,1,0,1},
			new float[]{_baseSize,1,5,1,0,1}
		});
		
		//93
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,1,1,0,1},
			new float[]{_baseSize,2,2,1,0,1},
			new float[]{_baseSize,2,3,1,0,1},
			new float[]{_baseSize,2,4,1,0,1},
			new float[]{_baseSize,2,5,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1}
		});
		
		//94
		levels.Add(new float[][]{
			new float[]{_baseSize,0,1,1,0,1},
			new float[]{_baseSize,-2,2,1,0,1},
			new float[]{_baseSize,-2,3,1,0,1},
			new float[]{_baseSize,-2,4,1,0,1},
			new float[]{_baseSize,-2,5,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//95
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,1,1,0,1},
			new float[]{_baseSize,0,1,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1},
			new float[]{_baseSize,0,5,1,0,1}
		});
		
		//96
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,1,1,0,1},
			new float[]{_baseSize,0,1,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1},
			new float[]{_baseSize,0,5,1,0,1}
		});
		
		//97
		levels.Add(new float[][]{
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1},
			new float[]{_baseSize,0,5,1,0,1}
		});
		
		//98
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,0,5,1,0,1},
			new float[]{_baseSize,1,5,1,0,1}
		});
		
		//99
		levels.Add(new float[][]{
			new float[]{_baseSize,0,1,1,0,1},
			new float[]{_baseSize,2,1,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1},
			new float[]{_baseSize,0,6,1,0,1}
		});
		
		//100
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,1,1,0,1},
			new float[]{_baseSize,0,1,1,0,1},
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,1,5,1,0,1},
			new float[]{_baseSize,0,6,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//101
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,1,1,0,1},
			new float[]{_baseSize,1,4,1,0,1},
			new float[]{_baseSize,2,4,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1},
			new float[]{_baseSize,-1,6,1,0,1},
			new float[]{_baseSize,0,6,1,0,1}
		});
		
		//102
		levels.Add(new float[][]{
			new float[]{_baseSize,2,1,1,0,1},
			new float[]{_baseSize,-2,3,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,0,6,1,0,1},
			new float[]{_baseSize,1,6,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//103
		levels.Add(new float[][]{
			new float[]{_baseSize,0,2,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1},
			new float[]{_baseSize,0,6,1,0,1},
			new float[]{_baseSize,1,6,1,0,1}
		});
		
		//104
		levels.Add(new float[][]{
			new float[]{_baseSize,0,2,1,0,1},
			new float[]{_baseSize,0,5,1,0,1},
			new float[]{_baseSize,-1,6,1,0,1},
			new float[]{_baseSize,1,6,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//105
		levels.Add(new float[][]{
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,2,1,1,0,1},
			new float[]{_baseSize,2,2,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,-2,5,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1}
		});
		
		//106
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,1},
			new float[]{_baseSize,-2,1,1,0,1},
			new float[]{_baseSize,-2,2,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,2,5,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//107
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,3,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,-2,4,1,0,1},
			new float[]{_baseSize,-2,5,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1}
		});
		
		//108
		levels.Add(new float[][]{
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,2,3,1,0,1},
			new float[]{_baseSize,2,4,1,0,1},
			new float[]{_baseSize,2,5,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//109
		levels.Add(new float[][]{
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,1,1,1,0,1},
			new float[]{_baseSize,0,2,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1}
		});
		
		//110
		levels.Add(new float[][]{
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,1,1,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,2,2,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1}
		});
		
		//111
		levels.Add(new float[][]{
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,2,3,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1}
		});
		
		//112
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,1},
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,2,4,1,0,1}
		});
		
		//113
		levels.Add(new float[][]{
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,2,1,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1}
		});
		
		//114
		levels.Add(new float[][]{
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,-2,1,1,0,1},
			new float[]{_baseSize,1,4,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1}
		});
		
		//115
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,1,5,1,0,1}
		});
		
		//116
		levels.Add(new float[][]{
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1}
		});
		
		//117
		levels.Add(new float[][]{
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,1,4,1,0,1}
		});
		
		//118
		levels.Add(new float[][]{
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,-2,3,1,0,1},
			new float[]{_baseSize,2,3,1,0,1},
			new float[]{_baseSize,1,4,1,0,1}
		});
		
		//119
		levels.Add(new float[][]{
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//120
		levels.Add(new float[][]{
			new float[]{_baseSize,2,1,1,0,1},
			new float[]{_baseSize,-2,2,1,0,1},
			new float[]{_baseSize,1,4,1,0,1}
		});
		
		//121
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,-1,6,1,0,1}
		});
		
		//122
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,1,6,1,0,1}
		});
		
		//123
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,1},
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,0,2,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,1,4,1,0,1},
			new float[]{_baseSize,-1,6,1,0,1},
			new float[]{_baseSize,0,6,1,0,1}
		});
		
		//124
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,2,1,0,1},
			new float[]{_baseSize,0,5,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//125
		levels.Add(new float[][]{
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,0,4,1,0,1}
		});
		
		//126
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,1,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,2,5,1,0,1}
		});
		
		//127
		levels.Add(new float[][]{
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1}
		});
		
		//128
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,1},
			new float[]{_baseSize,2,1,1,0,1},
			new float[]{_baseSize,-2,5,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1},
			new float[]{_baseSize,0,5,1,0,1}
		});
		
		//129
		levels.Add(new float[][]{
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,2,3,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1}
		});
		
		//130
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,0,1,0,1},
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1}
		});
		
		//131
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,1},
			new float[]{_baseSize,1,1,1,0,1},
			new float[]{_baseSize,2,1,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,2,2,1,0,1},
			new float[]{_baseSize,-2,5,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1},
			new float[]{_baseSize,-1,6,1,0,1}
		});
		
		//132
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,1,1,0,1},
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,1,4,1,0,1},
			new float[]{_baseSize,2,4,1,0,1},
			new float[]{_baseSize,1,5,1,0,1},
			new float[]{_baseSize,2,5,1,0,1}
		});
		
		//133
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,1},
			new float[]{_baseSize,-2,1,1,0,1},
			new float[]{_baseSize,-2,2,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,-2,3,1,0,1},
			new float[]{_baseSize,-2,4,1,0,1},
			new float[]{_baseSize,-2,5,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1}
		});
		
		//134
		levels.Add(new float[][]{
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,1,1,1,0,1},
			new float[]{_baseSize,2,1,1,0,1},
			new float[]{_baseSize,-2,2,1,0,1},
			new float[]{_baseSize,1,4,1,0,1},
			new float[]{_baseSize,2,4,1,0,1},
			new float[]{_baseSize,1,5,1,0,1},
			new float[]{_baseSize,2,5,1,0,1},
			new float[]{_baseSize,1,6,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//135
		levels.Add(new float[][]{
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,0,2,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,1,4,1,0,1},
			new float[]{_baseSize,0,5,1,0,1},
			new float[]{_baseSize,1,5,1,0,1}
		});
		
		//136
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,3,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,-2,4,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,1,4,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1},
			new float[]{_baseSize,0,5,1,0,1}
		});
		
		//137
		levels.Add(new float[][]{
			new float[]{_baseSize,0,1,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,1,5,1,0,1}
		});
		
		//138
		levels.Add(new float[][]{
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,-2,5,1,0,1}
		});
		
		//139
		levels.Add(new float[][]{
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,0,1,1,0,1},
			new float[]{_baseSize,0,2,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,0,5,1,0,1},
			new float[]{_baseSize,0,6,1,0,1}
		});
		
		//140
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,0,2,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,1,4,1,0,1}
		});
		
		//141
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,0,1,0,1},
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,-1,1,1,0,1},
			new float[]{_baseSize,0,1,1,0,1},
			new float[]{_baseSize,1,1,1,0,1},
			new float[]{_baseSize,0,2,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,0,5,1,0,1},
			new float[]{_baseSize,0,6,1,0,1}
		});
		
		//142
		levels.Add(new float[][]{
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,0,1,1,0,1},
			new float[]{_baseSize,0,2,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,1,4,1,0,1}
		});
		
		//143
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,1,1,0,1},
			new float[]{_baseSize,0,1,1,0,1},
			new float[]{_baseSize,1,1,1,0,1},
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,0,2,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,0,5,1,0,1},
			new float[]{_baseSize,0,6,1,0,1}
		});
		
		//144
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,2,1,0,1},
			new float[]{_baseSize,2,2,1,0,1},
			new float[]{_baseSize,-2,3,1,0,1},
			new float[]{_baseSize,2,3,1,0,1},
			new float[]{_baseSize,-2,4,1,0,1},
			new float[]{_baseSize,2,4,1,0,1}
		});
		
		//145
		levels.Add(new float[][]{
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,1,1,1,0,1},
			new float[]{_baseSize,2,2,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1}
		});
		
		//146
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,2,2,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,1,4,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1},
			new float[]{_baseSize,2,5,1,0,1}
		});
		
		//147
		levels.Add(new float[][]{
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,0,2,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,-2,4,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,-2,5,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1}
		});
		
		//148
		levels.Add(new float[][]{
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,1,4,1,0,1},
			new float[]{_baseSize,0,5,1,0,1},
			new float[]{_baseSize,1,6,1,0,1}
		});
		
		//149
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,1,1,0,1},
			new float[]{_baseSize,-2,2,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,-2,4,1,0,1}
		});
		
		//150
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,1,1,0,1},
			new float[]{_baseSize,2,1,1,0,1},
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,-2,4,1,0,1},
			new float[]{_baseSize,2,4,1,0,1}
		});
		
		//151
		levels.Add(new float[][]{
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,1,4,1,0,1}
		});
		
		//152
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,1,1,0,1},
			new float[]{_baseSize,0,1,1,0,1},
			new float[]{_baseSize,1,1,1,0,1},
			new float[]{_baseSize,0,2,1,0,1}
		});
		
		//153
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,0,1,0,1},
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,0,1,1,0,1},
			new float[]{_baseSize,-2,2,1,0,1},
			new float[]{_baseSize,0,2,1,0,1},
			new float[]{_baseSize,2,2,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,1,4,1,0,1},
			new float[]{_baseSize,0,6,1,0,1}
		});
		
		//154
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,1,1,0,1},
			new float[]{_baseSize,2,1,1,0,1},
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1},
			new float[]{_baseSize,1,5,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//155
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,0,1,0,1},
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,-1,1,1,0,1},
			new float[]{_baseSize,1,1,1,0,1},
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,0,6,1,0,1}
		});
		
		//156
		levels.Add(new float[][]{
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,1,0,1,0,1},
			new float[]{_baseSize,1,1,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1},
			new float[]{_baseSize,0,5,1,0,1}
		});
		
		//157
		levels.Add(new float[][]{
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,0,2,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1},
			new float[]{_baseSize,0,5,1,0,1},
			new float[]{_baseSize,1,5,1,0,1}
		});
		
		//158
		levels.Add(new float[][]{
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,-2,1,1,0,1},
			new float[]{_baseSize,-1,1,1,0,1},
			new float[]{_baseSize,0,2,1,0,1},
			new float[]{_baseSize,2,3,1,0,1},
			new float[]{_baseSize,1,4,1,0,1},
			new float[]{_baseSize,2,4,1,0,1}
		});
		
		//159
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,2,1,0,1},
			new float[]{_baseSize,2,2,1,0,1},
			new float[]{_baseSize,-2,3,1,0,1},
			new float[]{_baseSize,2,3,1,0,1},
			new float[]{_baseSize,-2,4,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,1,4,1,0,1},
			new float[]{_baseSize,2,4,1,0,1}
		});
		
		//160
		levels.Add(new float[][]{
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,-1,1,1,0,1},
			new float[]{_baseSize,1,1,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,-2,5,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1}
		});
		
		//161
		levels.Add(new float[][]{
			new float[]{_baseSize,0,1,1,0,1},
			new float[]{_baseSize,0,2,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,2,2,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,2,3,1,0,1}
		});
		
		//162
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,4,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,-2,5,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1},
			new float[]{_baseSize,0,5,1,0,1},
			new float[]{_baseSize,0,6,1,0,1}
		});
		
		//163
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,0,1,0,1},
			new float[]{_baseSize,0,0,1,0,1},
			new float[]{_baseSize,-1,1,1,0,1},
			new float[]{_baseSize,0,1,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,1,4,1,0,1},
			new float[]{_baseSize,0,5,1,0,1},
			new float[]{_baseSize,1,5,1,0,1},
			new float[]{_baseSize,0,6,1,0,1},
			new float[]{_baseSize,1,6,1,0,1}
		});
		
		//164
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,1,1,0,1},
			new float[]{_baseSize,0,1,1,0,1},
			new float[]{_baseSize,1,1,1,0,1},
			new float[]{_baseSize,-1,2,1,0,1},
			new float[]{_baseSize,0,2,1,0,1},
			new float[]{_baseSize,1,2,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,-1,4,1,0,1},
			new float[]{_baseSize,0,4,1,0,1},
			new float[]{_baseSize,1,4,1,0,1}
		});
		
		//165
		levels.Add(new float[][]{
			new float[]{_baseSize,-2,0,1,0,1},
			new float[]{_baseSize,2,0,1,0,1},
			new float[]{_baseSize,-2,1,1,0,1},
			new float[]{_baseSize,2,1,1,0,1},
			new float[]{_baseSize,-2,2,1,0,1},
			new float[]{_baseSize,2,2,1,0,1},
			new float[]{_baseSize,-2,3,1,0,1},
			new float[]{_baseSize,2,3,1,0,1},
			new float[]{_baseSize,-2,4,1,0,1},
			new float[]{_baseSize,2,4,1,0,1},
			new float[]{_baseSize,-2,5,1,0,1},
			new float[]{_baseSize,2,5,1,0,1},
			new float[]{_baseSize,-2,6,1,0,1},
			new float[]{_baseSize,2,6,1,0,1}
		});
		
		//166
		levels.Add(new float[][]{
			new float[]{_baseSize,-1,1,1,0,1},
			new float[]{_baseSize,0,1,1,0,1},
			new float[]{_baseSize,1,1,1,0,1},
			new float[]{_baseSize,-1,3,1,0,1},
			new float[]{_baseSize,0,3,1,0,1},
			new float[]{_baseSize,1,3,1,0,1},
			new float[]{_baseSize,-1,5,1,0,1},
			new float[]{_baseSize,0,5,1,0,1},
			new float[]{_baseSize,1,5,1,0,1}
		});
		
		//each stage picks its levels from the flat list by index
		_stage0 = buildStage(78);
		// The list keeps the order of the arguments, so stage 1's first entry is levels[22] and
		// its last is levels[52]. Level 52 is a single row with 3 in its fourth slot, the only row
		// anywhere with that value. Stage 1 has 13 entries.
		_stage1 = buildStage(22,13,66,61,116,79,67,11,71,17,10,14,52);
		// Stage 2 has 13 entries. It reaches level 164, a block three columns wide and four rows
		// deep (twelve rows of data). It also reaches level 139, a single column at 0 with one box
		// for each row value from 0 to 6.
		_stage2 = buildStage(57,70,119,60,125,121,65,63,24,164,56,64,139);
		// Stage 3 has 13 entries. It includes level 144, which puts boxes only in the outer
		// columns -2 and 2, in rows 2 to 4.
		_stage3 = buildStage(61,121,144,119,125,64,65,67,71,63,60,14,116);
		// Stage 4 has 13 entries. It includes level 31, whose second row has 2 in its fourth slot,
		// and level 52.
		_stage4 = buildStage(11,79,67,61,64,71,70,27,63,52,31,23,12);
		// Stage 5 has 14 entries. It includes level 78, the same single-box layout that makes up
		// the whole of stage 0, so both stages share that one array.
		_stage5 = buildStage(66,22,13,10,62,11,78,120,12,53,23,31,17,162);
		// Stage 6 has 14 entries. It includes level 165, which lines both outer columns, -2 and 2,
		// with one box on every row from 0 to 6: fourteen rows in all.
		_stage6 = buildStage(133,165,115,27,56,137,52,58,161,79,148,30,21,163);
		// Index 96 appears twice, so stage 7's fourth and twelfth entries are the same array
		// object. Levels 95 and 96 hold identical numbers but are separate arrays, so only the
		// repeated 96 is shared. Stage 7 has 14 entries and ends with level 166, the last index in
		// levels.
		_stage7 = buildStage(138,19,135,96,26,25,112,24,31,98,123,96,97,166);
		// Stage 8 has 13 entries, ranging from index 19 up to 165.
		_stage8 = buildStage(19,136,97,138,27,98,58,162,115,165,123,144,23);
		// Stage 9 has 13 entries. It includes level 47, all three of whose rows carry 2 in the
		// fourth slot.
		_stage9 = buildStage(97,22,47,61,161,24,67,135,55,32,62,144,116);
		// Stage 10 has 18 entries. It includes level 0, the first layout added to levels.
		_stage10 = buildStage(17,66,58,36,79,64,0,62,12,27,63,38,23,21,16,71,11,10);
		// Stage 11 has 13 entries. It includes levels 30 and 31, each with one row carrying 2 in
		// the fourth slot, and level 52, whose row carries 3.
		_stage11 = buildStage(30,21,121,148,31,63,52,24,137,133,135,62,22);
		// Stage 12 has 13 entries, drawn from indices between 6 and 161.
		_stage12 = buildStage(18,120,128,25,125,161,119,23,64,26,6,66,67);
		// Stage 13 has 14 entries. It includes 165 and 166, the two highest indices, along with 52
		// and 133.
		_stage13 = buildStage(52,115,27,26,96,21,166,44,162,58,36,165,123,133);
		// Stage 14 has 18 entries and no repeated index.
		_stage14 = buildStage(10,58,66,69,4,65,47,17,19,56,78,25,21,16,62,30,57,1);
		// Stage 15 has 17 entries. It includes level 48, all three of whose rows carry 2 in the
		// fourth slot.
		_stage15 = buildStage(24,26,13,8,45,77,33,60,14,67,48,5,70,52,61,23,9);
		// Stage 16 has 13 entries, all from indices 0 to 60.
		_stage16 = buildStage(21,60,24,0,6,41,44,15,48,45,5,36,7);
		// Stage 17 has 13 entries. Its highest index is 138, and it also includes levels 0 and 1.
		_stage17 = buildStage(137,56,7,5,57,138,0,1,79,4,63,8,6);
		// Stage 18 has 13 entries. It includes level 164, the twelve-row block, and level 163.
		_stage18 = buildStage(71,11,95,120,164,38,77,65,48,60,163,76,18);
		// Stage 19 has 13 entries. It includes level 139, the full single column, and level 140, a
		// three-by-three block in rows 2 to 4.
		_stage19 = buildStage(139,96,136,31,41,33,25,140,119,121,42,20,148);
		// Stage 20 has 13 entries and also includes level 140.
		_stage20 = buildStage(12,120,23,140,20,13,64,42,17,5,45,33,40);
		// Stage 21 has 18 entries and no repeated index.
		_stage21 = buildStage(26,33,13,41,40,31,19,68,7,45,15,20,5,24,73,1,29,18);
		// Stage 22 has 13 entries, all from indices 1 to 121.
		_stage22 = buildStage(121,63,40,47,1,32,76,9,8,38,55,33,77);
		// Stage 23 has 13 entries, all from indices 9 to 70.
		_stage23 = buildStage(12,17,45,23,40,64,15,16,68,69,13,70,9);
		// Index 71 appears at positions 15 and 16, and index 58 at positions 8 and 17. Of stage
		// 24's 18 entries, two arrays therefore each appear twice, and the list holds only 16
		// distinct levels.
		_stage24 = buildStage(6,73,17,64,32,41,66,58,69,4,11,0,55,15,71,71,58,38);
		// Stage 25 has 14 entries. It includes level 123 and level 98.
		_stage25 = buildStage(71,15,13,98,48,58,123,36,77,7,55,32,38,47);
		// Stage 26 has 20 entries and no repeated index. Most stages after it hold 19 or 20
		// entries.
		_stage26 = buildStage(31,21,7,48,47,71,74,20,14,8,33,45,38,68,5,1,36,29,41,79);
		// Stage 27 has 20 entries, all from indices 1 to 79, with no repeats.
		_stage27 = buildStage(40,73,1,69,22,53,5,79,45,7,17,8,76,2,43,41,55,33,68,19);
		// Stage 28 has 14 entries, fewer than its neighbours, and includes level 166.
		_stage28 = buildStage(4,27,166,26,116,97,9,68,69,76,1,8,16,119);
		// Stage 29 has 20 entries, all from indices 0 to 77, with no repeats.
		_stage29 = buildStage(42,47,63,38,77,0,4,23,53,16,36,15,32,56,44,25,61,6,70,9);
		// Stage 30 has 20 entries, all from indices 0 to 77. It includes level 52.
		_stage30 = buildStage(76,21,27,16,48,44,77,12,67,65,63,38,36,10,0,41,8,52,62,60);
		// Index 4 appears at positions 16 and 18 of stage 31's 20 entries, so those two entries
		// are the same array.
		_stage31 = buildStage(7,74,71,53,28,34,40,25,45,0,43,14,35,16,3,4,15,4,55,1);
		// Stage 32 has 20 entries, all from indices 1 to 77.
		_stage32 = buildStage(1,44,15,48,8,77,33,63,38,45,62,5,76,68,13,32,6,41,47,42);
		// Stage 33 has 20 entries, all from indices 0 to 77.
		_stage33 = buildStage(76,5,33,77,44,7,73,36,55,9,4,69,16,40,65,20,0,22,28,29);
		// Stage 34 has 20 entries, all from indices 0 to 77.
		_stage34 = buildStage(55,4,77,69,44,32,1,5,68,7,47,16,45,0,20,38,40,31,48,15);
		// Stage 35 has 14 entries. It includes levels 113 and 124.
		_stage35 = buildStage(74,75,124,113,20,77,33,45,32,36,44,73,76,29);
		// Stage 36 has 19 entries. It includes levels 88, 89 and 110 among otherwise low indices.
		_stage36 = buildStage(4,5,16,9,7,41,38,110,1,89,40,6,55,68,0,8,88,69,48);
		// Stage 37 has 15 entries. It includes levels 107 and 109.
		_stage37 = buildStage(77,68,1,4,7,15,3,109,44,107,33,2,6,76,35);
		// Stage 38 has 19 entries. It includes levels 87, 90, 92, 108, 135 and 161.
		_stage38 = buildStage(7,4,43,15,76,68,108,87,1,33,90,161,77,6,10,92,135,34,44);
		// Stage 39 has 19 entries. It includes levels 85, 86, 91, 111, 112 and 128.
		_stage39 = buildStage(38,8,5,68,128,44,36,42,20,47,112,53,111,91,31,85,22,86,65);
		// Stage 40 has 19 entries. It includes levels 88, 89, 107, 110, 113 and 124.
		_stage40 = buildStage(74,6,77,32,75,113,9,89,0,41,2,33,110,88,107,45,55,124,4);
		// Index 34 appears at positions 6 and 11 of stage 41's 20 entries, so those two entries
		// share one array.
		_stage41 = buildStage(20,7,65,48,24,34,43,12,3,68,34,33,53,8,5,47,38,6,42,41);
		// Stage 42 has 20 entries, all from indices 0 to 77.
		_stage42 = buildStage(15,16,1,0,29,40,34,55,76,31,45,36,28,61,3,43,4,77,32,53);
		// Stage 43 has 16 entries. The same sixteen indices, in the same order, open stage 50, so
		// the two stages share those arrays.
		_stage43 = buildStage(39,49,50,35,46,51,34,2,74,43,48,44,73,54,59,36);
		// Index 6 appears at positions 11 and 20 of stage 44's 20 entries, so the first and last
		// uses of that layout are the same array.
		_stage44 = buildStage(49,48,68,41,9,21,19,47,50,44,6,75,69,58,42,38,20,33,5,6);
		// Stage 45 has 20 entries. It includes level 78, the layout that stage 0 consists of.
		_stage45 = buildStage(29,77,15,53,3,57,49,76,43,36,78,54,75,72,2,50,32,40,4,35);
		// Index 2 appears at positions 10 and 15 of stage 46's 20 entries, so those two entries
		// share one array.
		_stage46 = buildStage(1,0,40,75,3,35,53,74,45,2,8,5,17,39,2,33,38,46,70,51);
		// Stage 47 has 20 entries. It includes level 52 and level 10.
		_stage47 = buildStage(68,73,41,29,10,9,34,50,32,3,40,2,43,76,4,74,75,52,64,15);
		// Stage 48 has 20 entries and no repeated index.
		_stage48 = buildStage(2,53,35,34,6,50,46,43,47,41,37,68,16,4,59,74,32,39,3,49);
		// Stage 49 has 20 entries and no repeated index.
		_stage49 = buildStage(34,53,2,3,55,35,50,72,75,9,7,46,74,56,54,76,1,36,37,43);
		// Stage 50 has 20 entries: stage 43's sixteen indices in the same order, followed by 8,
		// 47, 85 and 3.
		_stage50 = buildStage(39,49,50,35,46,51,34,2,74,43,48,44,73,54,59,36,8,47,85,3);
		
	}
	
	/// <summary>
	/// Turns a list of indices into a stage by looking each one up in levels, in argument order, so
	/// levels must already be filled when this runs. An index below 0, or at or above levels.Count
	/// (167 after the constructor), throws ArgumentOutOfRangeException from the List indexer and
	/// aborts construction. Called with no arguments, it returns an empty list. For example,
	/// buildStage(22, 13) returns two entries: levels[22] followed by levels[13].
	/// </summary>
	private List<float[][]> buildStage(params int[] indices){
		// A new List is created for each call, so no two stages share a List object, even when
		// their contents overlap.
		List<float[][]> stage = new List<float[][]>();
		foreach(int index in indices){
			// Adds the reference held in levels, not a copy, and does not skip repeats, so
			// buildStage(71, 71) yields two entries pointing to one array.
			stage.Add(levels[index]);
		}
		// The caller stores this list in a stage field, and getLevelData later hands out that same
		// object.
		return stage;
	}
	
	/// <summary>
	/// Maps a stage number to its prebuilt list through a chain of equality tests, from 0 up to 50.
	/// The returned List is the field itself, not a copy. A caller that adds, removes or reorders
	/// entries changes what every later call for that stage returns, and editing a row changes
	/// every stage that shares that level. For example, getLevelData(7) returns _stage7, whose 14
	/// entries start with levels[138].
	/// </summary>
	public List<float[][]> getLevelData(int choice){
		// The tests run in ascending order, so a number such as 50 passes through fifty failed
		// comparisons before it matches. The result is the same as a direct lookup.
		if(choice == 0){
			// Stage 0 holds a single level, levels[78]: one box in column -1, row 1.
			return _stage0;
		}else if(choice == 1){
			return _stage1;
		}else if(choice == 2){
			return _stage2;
		}else if(choice == 3){
			return _stage3;
		}else if(choice == 4){
			return _stage4;
		}else if(choice == 5){
			return _stage5;
		}else if(choice == 6){
			return _stage6;
		}else if(choice == 7){
			return _stage7;
		}else if(choice == 8){
			return _stage8;
		}else if(choice == 9){
			return _stage9;
		}else if(choice == 10){
			return _stage10;
		}else if(choice == 11){
			return _stage11;
		}else if(choice == 12){
			return _stage12;
		}else if(choice == 13){
			return _stage13;
		}else if(choice == 14){
			return _stage14;
		}else if(choice == 15){
			return _stage15;
		}else if(choice == 16){
			return _stage16;
		}else if(choice == 17){
			return _stage17;
		}else if(choice == 18){
			return _stage18;
		}else if(choice == 19){
			return _stage19;
		}else if(choice == 20){
			return _stage20;
		}else if(choice == 21){
			return _stage21;
		}else if(choice == 22){
			return _stage22;
		}else if(choice == 23){
			return _stage23;
		}else if(choice == 24){
			return _stage24;
		}else if(choice == 25){
			return _stage25;
		}else if(choice == 26){
			return _stage26;
		}else if(choice == 27){
			return _stage27;
		}else if(choice == 28){
			return _stage28;
		}else if(choice == 29){
			return _stage29;
		}else if(choice == 30){
			return _stage30;
		}else if(choice == 31){
			return _stage31;
		}else if(choice == 32){
			return _stage32;
		}else if(choice == 33){
			return _stage33;
		}else if(choice == 34){
			return _stage34;
		}else if(choice == 35){
			return _stage35;
		}else if(choice == 36){
			return _stage36;
		}else if(choice == 37){
			return _stage37;
		}else if(choice == 38){
			return _stage38;
		}else if(choice == 39){
			return _stage39;
		}else if(choice == 40){
			return _stage40;
		}else if(choice == 41){
			return _stage41;
		}else if(choice == 42){
			return _stage42;
		}else if(choice == 43){
			return _stage43;
		}else if(choice == 44){
			return _stage44;
		}else if(choice == 45){
			return _stage45;
		}else if(choice == 46){
			return _stage46;
		}else if(choice == 47){
			return _stage47;
		}else if(choice == 48){
			return _stage48;
		}else if(choice == 49){
			return _stage49;
		}else if(choice == 50){
			// 50 is the last number with its own branch; any larger value falls through to the
			// default below.
			return _stage50;
		}else{
			// Any choice outside 0 to 50 lands here, including negatives such as -1 and values
			// such as 51. These get stage 0, so an out-of-range number yields the one-level stage
			// rather than an exception or null.
			return _stage0;
		}
	}

}
