/*
 * Holds game-wide progress flags, selections and positions in one lazily created object reached
 * through GameManager.Instance. It is a plain class rather than a component, so the instance
 * belongs to no scene and keeps its field values for as long as the static reference holds it.
 * Scenes share state by reading and writing these public fields directly.
 */
using UnityEngine;

public class GameManager
{
	/// <summary>
	/// Null until Instance is first read.
	/// </summary>
	private static GameManager instance = null;


	public bool b_FirstTimeGame = false;
	public bool b_IsFirstTime = false;
	public bool b_ratingDialogShown = false;

	//dirt done status for vehicle wash

	public bool b_OneDirtDone = false;
	public bool b_TwoDirtDone = false;
	public bool b_ThreeDirtDone = false;
	public bool b_FourDirtDone = false;
	public bool b_FiveDirtDone = false;
	public bool b_SixDirtDone = false;
	public bool b_DirstCompleted = false;
		
	//tyre done status for vehicle wash
	public bool b_SecondTyreDone = false;
	public bool b_ThirdTyreDone = false;
	public bool b_FirstTyreDone = false;
	public bool b_AllTyreDone = false;
		
	//soap foam stus
	public bool b_SoapFirstPos = false;
	public bool b_SoapCompleted = false;
	public bool b_SoapUpdateStopper = false;
		
	//water spray status
	public bool b_WaterShowerDone = false;
	public bool b_WaterShowerFirst = false;
	public bool b_WaterCompleted = false;
		
	//towel wash status
	public bool b_TowelDone = false;
	public bool b_TowelCompleted = false;
			
	//shine coating status
	public bool b_ShinerDone = false;
	public bool b_ShinerCompleted = false;
		
	//body crack
	public bool b_CrackFirstDone = false;
	public bool b_CrackSecondDone = false;
	public bool b_AllCrackDone = false;

	public bool b_ExitDialogEnable = false;
	public bool b_BtnEnabled = false;
	public int i_SelectedSticker = 0;
	public int i_SelectedAddon = 0;
	public int i_SelectedLight = 0;
	public int i_SelectedSmiley = 0;
	public int i_SelectedBg = 0;
	/// <summary>
	/// These indices start at 1 and the truck colour at 3, while the sticker, addon, light, smiley
	/// and background indices above start at 0.
	/// </summary>
	public int i_TruckNo = 1;
	public int i_TruckColorNo = 3;
	public int i_SelectedCar = 1;
	public int i_SelectedColor = 1;
	public int i_SelectedTyre = 1;
	
	public float f_StickerX = 0f;
	public float f_StickerY = 0f;
	
	public float f_SmileyX = 0f;
	public float f_SmileyY = 0f;
	
	public float f_AddonX = 0f;
	public float f_AddonY = 0f;
    public GameObject HandObject;
	public string s_DialogObjectName = string.Empty;
	public float f_SoapDummyValue = 0f;
	public float f_ShowerDummyValue = 0f;
	public Vector3 v_LastPosition = Vector3.zero;
	public Vector3 v_CurrentPosition = Vector3.zero;
	public bool isCarrotEnabled = false;

	public int adCount = 0; 


	
	/// <summary>
	/// A private constructor means Instance is the only way to get an object.
	/// </summary>
	private GameManager(){}
	
	public static GameManager Instance {
		get {
			// The first access creates the object; every later access returns that same object
			// with whatever values earlier code left in it.
			if (instance == null) {
				
				instance = new GameManager ();
			}
			return instance;
		}
	}
}
