/*
 * Makes a 2D object follow the mouse or a single touch while it is held, and puts it back where it
 * was picked up on release. In level 8, objects named milk_, sugar_, cream_ or flavour_ with a
 * suffix of 1 to 3 get extra handling. On press they pause their iTween animation, move to the
 * front and show their matching indication sprite. Dragging one strictly inside the bounds of the
 * rect with the same number places it: its tween stops, the indication hides, this component is
 * removed, and the matching method on the script_8 component of scene_8 is called. The three
 * events let other scripts react after a press, a move and a release.
 */
using UnityEngine;
/// <summary>
/// Unity sends OnMouseDown, OnMouseDrag and OnMouseUp only to objects whose collider is hit, so
/// Unity adds a BoxCollider2D along with this component.
/// </summary>
[RequireComponent (typeof(BoxCollider2D))]
public class Drag : MonoBehaviour
{

	public GameObject Rect1;
	/// <summary>
	/// Raised at the end of every press, on any level, after the level 8 setup has run.
	/// </summary>
	public event System.Action ActionDownEvent;
	/// <summary>
	/// Raised only while level 8 is loaded, once per drag callback, after the drop checks.
	/// </summary>
	public event System.Action ActionMoveEvent;
	/// <summary>
	/// Raised only while level 8 is loaded, after the release handling.
	/// </summary>
	public event System.Action ActionUpEvent;

	/// <summary>
	/// Only its z is read, as the depth for ScreenToWorldPoint in both press and drag, so both
	/// conversions put the pointer on the same plane and the stored offset stays valid.
	/// </summary>
	Vector3 screenPoint;
	/// <summary>
	/// World-space gap between the object and the pointer at press time. Adding it back during the
	/// drag keeps the grab point under the pointer instead of snapping the object's centre to it.
	/// </summary>
	Vector3 offset;
	/// <summary>
	/// Static, so one value is shared by every Drag instance: the latest press on any of them
	/// overwrites it, and OnMouseUp moves the released object there.
	/// </summary>
	public static Vector3 setPosOnUP;

	void Start()
	{
		// Global input setting: with multi-touch off, only one touch is reported, so only one item
		// can be driven by touch at a time.
		Input.multiTouchEnabled = false;
	}
	void OnMouseDown()
	{			
		// Example: object at (3, 1) and pointer mapped to (2, 0) gives an offset of (1, 1). A
		// later pointer at (5, 2) then places the object at (6, 3).
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		// Remembers the pick-up spot so OnMouseUp can return the object there if it was not
		// placed.
		setPosOnUP = gameObject.transform.position;

		// loadedLevel is the build index of the loaded scene; all named-item handling here applies
		// only to index 8.
		if (Application.loadedLevel == 8)
		{				
			// Pausing rather than stopping lets OnMouseUp resume the same tween. Sorting order 10
			// draws the held item above the orders 4, 5 and 8 that placed items get. The Vector2
			// converts to a scale with z 0.
			if(gameObject.transform.name == "milk_1")
			{
				iTween.Pause (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10;     
				gameObject.transform.localScale = new Vector2(1.0f,1.0f);
				// The indication's number matches the item's suffix; alpha 1 makes it fully
				// visible while the item is held.
				GameObject.Find ("indication_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(gameObject.transform.name == "milk_2")
			{
				iTween.Pause (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10;     
				gameObject.transform.localScale = new Vector2(1.0f,1.0f);
				GameObject.Find ("indication_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(gameObject.transform.name == "milk_3")
			{
				iTween.Pause (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10;     
				gameObject.transform.localScale = new Vector2(1.0f,1.0f);
				GameObject.Find ("indication_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}

			// Sugar items also raise their sugar_fill to 11, one above the container's 10, so the
			// fill still draws on top of it.
			if(gameObject.transform.name == "sugar_1")
			{
				iTween.Pause (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10; 
				GameObject.Find ("sugar_fill_1").GetComponent<Renderer>().sortingOrder = 11;
				gameObject.transform.localScale = new Vector2(1.0f,1.0f);
				GameObject.Find ("indication_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(gameObject.transform.name == "sugar_2")
			{
				iTween.Pause (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10;  
				GameObject.Find ("sugar_fill_2").GetComponent<Renderer>().sortingOrder = 11;
				gameObject.transform.localScale = new Vector2(1.0f,1.0f);
				GameObject.Find ("indication_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(gameObject.transform.name == "sugar_3")
			{
				iTween.Pause (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10; 
				GameObject.Find ("sugar_fill_3").GetComponent<Renderer>().sortingOrder = 11;
				gameObject.transform.localScale = new Vector2(1.0f,1.0f);
				GameObject.Find ("indication_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}

			// Cream items follow the same press handling as milk: pause, order 10, unit scale and
			// show indication.
			if(gameObject.transform.name == "cream_1")
			{
				iTween.Pause (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10;  
				gameObject.transform.localScale = new Vector2(1.0f,1.0f);
				GameObject.Find ("indication_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(gameObject.transform.name == "cream_2")
			{
				iTween.Pause (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10;  
				gameObject.transform.localScale = new Vector2(1.0f,1.0f);
				GameObject.Find ("indication_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(gameObject.transform.name == "cream_3")
			{
				iTween.Pause (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10; 
				gameObject.transform.localScale = new Vector2(1.0f,1.0f);
				GameObject.Find ("indication_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}

			// Flavour items get the same press handling as milk and cream.
			if(gameObject.transform.name == "flavour_1")
			{
				iTween.Pause (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10;  
				gameObject.transform.localScale = new Vector2(1.0f,1.0f);
				GameObject.Find ("indication_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(gameObject.transform.name == "flavour_2")
			{
				iTween.Pause (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10; 
				gameObject.transform.localScale = new Vector2(1.0f,1.0f);
				GameObject.Find ("indication_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(gameObject.transform.name == "flavour_3")
			{
				iTween.Pause (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10;  
				gameObject.transform.localScale = new Vector2(1.0f,1.0f);
				GameObject.Find ("indication_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
		}
		// called event after all oper
		if (ActionDownEvent != null) {
			// Fires on every level, not only level 8.
			ActionDownEvent ();
		}
	}

	void OnMouseDrag()
	{
		// Uses the same depth as the press conversion so the offset lines up.
		var curScreenPoint = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);

		var curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;

		// The object is moved before the checks, so the drop tests below use its new position.
		gameObject.transform.position = curPosition;
		if (Application.loadedLevel == 8)
		{				
			// Strict containment in rect1's renderer bounds. Example: with bounds x from -2 to 2
			// and y from -1 to 1, a position of (0.5, 0.3) matches, while (2, 0) does not because
			// the edge itself fails the comparison.
			if (curPosition.x > GameObject.Find ("rect1").GetComponent<Renderer>().bounds.min.x) {
				if (curPosition.x < GameObject.Find ("rect1").GetComponent<Renderer>().bounds.max.x) {
					if (curPosition.y > GameObject.Find ("rect1").GetComponent<Renderer>().bounds.min.y) {
						if (curPosition.y < GameObject.Find ("rect1").GetComponent<Renderer>().bounds.max.y) {						
							// Suffix 1 items pair only with rect1. Every group below is gated by a
							// different name, so at most one placement happens per drag call.
							if(gameObject.transform.name == "milk_1")
							{
								// Placed milk drops to sorting order 4, below held items at 10.
								gameObject.transform.GetComponent<Renderer>().sortingOrder = 4;
								// Stopping removes the tween instead of pausing it, so nothing can
								// resume it later.
								iTween.Stop(GameObject.Find("milk_1"));
								// Alpha 0 hides the indication now that the item is placed.
								GameObject.Find ("indication_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								// Unity destroys components at the end of the frame. After that,
								// this object no longer gets press, drag or release callbacks
								// through this component, so the OnMouseUp snap-back does not run
								// and the item stays where it was dropped.
								Destroy(GameObject.Find("milk_1").GetComponent<Drag>());
								// Hands the placement to the scene script. It is found by object
								// name and component type on every call, so both must exist in
								// level 8.
								GameObject.Find("scene_8").GetComponent<script_8>().milk_1();
							}
						}}}}
			if (curPosition.x > GameObject.Find ("rect2").GetComponent<Renderer>().bounds.min.x) {
				if (curPosition.x < GameObject.Find ("rect2").GetComponent<Renderer>().bounds.max.x) {
					if (curPosition.y > GameObject.Find ("rect2").GetComponent<Renderer>().bounds.min.y) {
						if (curPosition.y < GameObject.Find ("rect2").GetComponent<Renderer>().bounds.max.y) {						
							if(gameObject.transform.name == "milk_2")
							{
								gameObject.transform.GetComponent<Renderer>().sortingOrder = 4;
								iTween.Stop(GameObject.Find("milk_2"));
								GameObject.Find ("indication_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								Destroy(GameObject.Find("milk_2").GetComponent<Drag>());
								GameObject.Find("scene_8").GetComponent<script_8>().milk_2();
							}
						}}}}
			if (curPosition.x > GameObject.Find ("rect3").GetComponent<Renderer>().bounds.min.x) {
				if (curPosition.x < GameObject.Find ("rect3").GetComponent<Renderer>().bounds.max.x) {
					if (curPosition.y > GameObject.Find ("rect3").GetComponent<Renderer>().bounds.min.y) {
						if (curPosition.y < GameObject.Find ("rect3").GetComponent<Renderer>().bounds.max.y) {						
							if(gameObject.transform.name == "milk_3")
							{
								gameObject.transform.GetComponent<Renderer>().sortingOrder = 4;
								iTween.Stop(GameObject.Find("milk_3"));
								GameObject.Find ("indication_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								Destroy(GameObject.Find("milk_3").GetComponent<Drag>());
								GameObject.Find("scene_8").GetComponent<script_8>().milk_3();
							}
						}}}}

			// Cream uses the same three rects and the same placement steps as milk.
			if (curPosition.x > GameObject.Find ("rect1").GetComponent<Renderer>().bounds.min.x) {
				if (curPosition.x < GameObject.Find ("rect1").GetComponent<Renderer>().bounds.max.x) {
					if (curPosition.y > GameObject.Find ("rect1").GetComponent<Renderer>().bounds.min.y) {
						if (curPosition.y < GameObject.Find ("rect1").GetComponent<Renderer>().bounds.max.y) {						
							if(gameObject.transform.name == "cream_1")
							{
								gameObject.transform.GetComponent<Renderer>().sortingOrder = 4;
								iTween.Stop(GameObject.Find("cream_1"));
								GameObject.Find ("indication_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								Destroy(GameObject.Find("cream_1").GetComponent<Drag>());
								GameObject.Find("scene_8").GetComponent<script_8>().cream_1();
							}
						}}}}

			if (curPosition.x > GameObject.Find ("rect2").GetComponent<Renderer>().bounds.min.x) {
				if (curPosition.x < GameObject.Find ("rect2").GetComponent<Renderer>().bounds.max.x) {
					if (curPosition.y > GameObject.Find ("rect2").GetComponent<Renderer>().bounds.min.y) {
						if (curPosition.y < GameObject.Find ("rect2").GetComponent<Renderer>().bounds.max.y) {						
							if(gameObject.transform.name == "cream_2")
							{
								gameObject.transform.GetComponent<Renderer>().sortingOrder = 4;
								iTween.Stop(GameObject.Find("cream_2"));
								GameObject.Find ("indication_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								Destroy(GameObject.Find("cream_2").GetComponent<Drag>());
								GameObject.Find("scene_8").GetComponent<script_8>().cream_2();
							}
						}}}}
			if (curPosition.x > GameObject.Find ("rect3").GetComponent<Renderer>().bounds.min.x) {
				if (curPosition.x < GameObject.Find ("rect3").GetComponent<Renderer>().bounds.max.x) {
					if (curPosition.y > GameObject.Find ("rect3").GetComponent<Renderer>().bounds.min.y) {
						if (curPosition.y < GameObject.Find ("rect3").GetComponent<Renderer>().bounds.max.y) {						
							if(gameObject.transform.name == "cream_3")
							{
								gameObject.transform.GetComponent<Renderer>().sortingOrder = 4;
								iTween.Stop(GameObject.Find("cream_3"));
								GameObject.Find ("indication_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								Destroy(GameObject.Find("cream_3").GetComponent<Drag>());
								GameObject.Find("scene_8").GetComponent<script_8>().cream_3();
							}
						}}}}

			if (curPosition.x > GameObject.Find ("rect1").GetComponent<Renderer>().bounds.min.x) {
				if (curPosition.x < GameObject.Find ("rect1").GetComponent<Renderer>().bounds.max.x) {
					if (curPosition.y > GameObject.Find ("rect1").GetComponent<Renderer>().bounds.min.y) {
						if (curPosition.y < GameObject.Find ("rect1").GetComponent<Renderer>().bounds.max.y) {						
							if(gameObject.transform.name == "sugar_1")
							{
								gameObject.transform.GetComponent<Renderer>().sortingOrder = 4;
								// The fill goes to 5, one above the sugar container's 4, keeping
								// the same one-step layering as while held.
								GameObject.Find ("sugar_fill_1").GetComponent<Renderer>().sortingOrder = 5;
								iTween.Stop(GameObject.Find("sugar_1"));
								GameObject.Find ("indication_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								Destroy(GameObject.Find("sugar_1").GetComponent<Drag>());
								GameObject.Find("scene_8").GetComponent<script_8>().sugar_1();
							}
						}}}}

			if (curPosition.x > GameObject.Find ("rect2").GetComponent<Renderer>().bounds.min.x) {
				if (curPosition.x < GameObject.Find ("rect2").GetComponent<Renderer>().bounds.max.x) {
					if (curPosition.y > GameObject.Find ("rect2").GetComponent<Renderer>().bounds.min.y) {
						if (curPosition.y < GameObject.Find ("rect2").GetComponent<Renderer>().bounds.max.y) {						
							if(gameObject.transform.name == "sugar_2")
							{
								gameObject.transform.GetComponent<Renderer>().sortingOrder = 4;
								GameObject.Find ("sugar_fill_2").GetComponent<Renderer>().sortingOrder = 5;
								iTween.Stop(GameObject.Find("sugar_2"));
								GameObject.Find ("indication_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								Destroy(GameObject.Find("sugar_2").GetComponent<Drag>());
								GameObject.Find("scene_8").GetComponent<script_8>().sugar_2();
							}
						}}}}
			if (curPosition.x > GameObject.Find ("rect3").GetComponent<Renderer>().bounds.min.x) {
				if (curPosition.x < GameObject.Find ("rect3").GetComponent<Renderer>().bounds.max.x) {
					if (curPosition.y > GameObject.Find ("rect3").GetComponent<Renderer>().bounds.min.y) {
						if (curPosition.y < GameObject.Find ("rect3").GetComponent<Renderer>().bounds.max.y) {						
							if(gameObject.transform.name == "sugar_3")
							{
								gameObject.transform.GetComponent<Renderer>().sortingOrder = 4;
								GameObject.Find ("sugar_fill_3").GetComponent<Renderer>().sortingOrder = 5;
								iTween.Stop(GameObject.Find("sugar_3"));
								GameObject.Find ("indication_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								Destroy(GameObject.Find("sugar_3").GetComponent<Drag>());
								GameObject.Find("scene_8").GetComponent<script_8>().sugar_3();
							}
						}}}}

			if (curPosition.x > GameObject.Find ("rect1").GetComponent<Renderer>().bounds.min.x) {
				if (curPosition.x < GameObject.Find ("rect1").GetComponent<Renderer>().bounds.max.x) {
					if (curPosition.y > GameObject.Find ("rect1").GetComponent<Renderer>().bounds.min.y) {
						if (curPosition.y < GameObject.Find ("rect1").GetComponent<Renderer>().bounds.max.y) {						
							if(gameObject.transform.name == "flavour_1")
							{
								// Placed flavour items sit at order 8, above the 4 and 5 used for
								// milk, cream and sugar.
								gameObject.transform.GetComponent<Renderer>().sortingOrder = 8;
								iTween.Stop(GameObject.Find("flavour_1"));
								GameObject.Find ("indication_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								Destroy(GameObject.Find("flavour_1").GetComponent<Drag>());
								GameObject.Find("scene_8").GetComponent<script_8>().flavour_1();
							}
						}}}}

			if (curPosition.x > GameObject.Find ("rect2").GetComponent<Renderer>().bounds.min.x) {
				if (curPosition.x < GameObject.Find ("rect2").GetComponent<Renderer>().bounds.max.x) {
					if (curPosition.y > GameObject.Find ("rect2").GetComponent<Renderer>().bounds.min.y) {
						if (curPosition.y < GameObject.Find ("rect2").GetComponent<Renderer>().bounds.max.y) {						
							if(gameObject.transform.name == "flavour_2")
							{
								gameObject.transform.GetComponent<Renderer>().sortingOrder = 8;
								iTween.Stop(GameObject.Find("flavour_2"));
								GameObject.Find ("indication_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								Destroy(GameObject.Find("flavour_2").GetComponent<Drag>());
								GameObject.Find("scene_8").GetComponent<script_8>().flavour_2();
							}
						}}}}
			if (curPosition.x > GameObject.Find ("rect3").GetComponent<Renderer>().bounds.min.x) {
				if (curPosition.x < GameObject.Find ("rect3").GetComponent<Renderer>().bounds.max.x) {
					if (curPosition.y > GameObject.Find ("rect3").GetComponent<Renderer>().bounds.min.y) {
						if (curPosition.y < GameObject.Find ("rect3").GetComponent<Renderer>().bounds.max.y) {						
							if(gameObject.transform.name == "flavour_3")
							{
								gameObject.transform.GetComponent<Renderer>().sortingOrder = 8;
								iTween.Stop(GameObject.Find("flavour_3"));
								GameObject.Find ("indication_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
								Destroy(GameObject.Find("flavour_3").GetComponent<Drag>());
								GameObject.Find("scene_8").GetComponent<script_8>().flavour_3();
							}
						}}}}

			// called event after all oper
			if (ActionMoveEvent != null) {
				// This also fires on the call that placed an item, after script_8 has been
				// notified.
				ActionMoveEvent ();
			}
		}

	}

	void OnMouseUp()
	{
		// Makes the system cursor visible on every release.
		Cursor.visible = true;
		// Runs on every release, on any level, moving the object to the shared setPosOnUP position
		// taken at the last press.
		gameObject.transform.position = setPosOnUP;
		if (Application.loadedLevel == 8)
		{				
			// Undoes the press for an unplaced item: the paused tween resumes, the order stays at
			// 10 and the indication hides again.
			if(gameObject.transform.name == "milk_1")
			{
				iTween.Resume (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10; 
				GameObject.Find ("indication_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}
			if(gameObject.transform.name == "milk_2")
			{
				iTween.Resume (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10; 
				GameObject.Find ("indication_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}
			if(gameObject.transform.name == "milk_3")
			{
				iTween.Resume (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10; 
				GameObject.Find ("indication_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}

			if(gameObject.transform.name == "sugar_1")
			{
				iTween.Resume (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10;  
				// The fill stays one above the container, matching the press-time layering.
				GameObject.Find ("sugar_fill_1").GetComponent<Renderer>().sortingOrder = 11;
				GameObject.Find ("indication_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}
			if(gameObject.transform.name == "sugar_2")
			{
				iTween.Resume (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10; 
				GameObject.Find ("sugar_fill_2").GetComponent<Renderer>().sortingOrder = 11;
				GameObject.Find ("indication_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}
			if(gameObject.transform.name == "sugar_3")
			{
				iTween.Resume (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10;  
				GameObject.Find ("sugar_fill_3").GetComponent<Renderer>().sortingOrder = 11;
				GameObject.Find ("indication_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}

			// Cream release handling matches milk.
			if(gameObject.transform.name == "cream_1")
			{
				iTween.Resume (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10; 
				GameObject.Find ("indication_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}
			if(gameObject.transform.name == "cream_2")
			{
				iTween.Resume (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10; 
				GameObject.Find ("indication_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}
			if(gameObject.transform.name == "cream_3")
			{
				iTween.Resume (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10;  
				GameObject.Find ("indication_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}

			// Flavour release handling matches milk and cream.
			if(gameObject.transform.name == "flavour_1")
			{
				iTween.Resume (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10; 
				GameObject.Find ("indication_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}
			if(gameObject.transform.name == "flavour_2")
			{
				iTween.Resume (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10; 
				GameObject.Find ("indication_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}
			if(gameObject.transform.name == "flavour_3")
			{
				iTween.Resume (gameObject);
				gameObject.transform.GetComponent<Renderer>().sortingOrder = 10; 
				GameObject.Find ("indication_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
			}

			// called event after all oper
			if (ActionUpEvent != null) {
				// Not raised outside level 8, unlike ActionDownEvent.
				ActionUpEvent ();
			}
		}
	}



}
