/*
 * Chooses one car model and one panel from indices held in the GlobalVar component on the scene
 * object named Global, during Awake before any frame is drawn. Index N, from 0 to 17, selects the
 * field numbered N + 1, so car == 4 keeps car5. A first pass of eighteen blocks runs in order: the
 * block whose index matches activates its car and schedules every other car for destruction, while
 * each non-matching block deactivates its own car. A second pass reads only panel and shows one
 * panel while hiding the other seventeen. Start then asks Resources to unload assets that are no
 * longer referenced.
 */
using UnityEngine;

/// <summary>
/// Every one of the 36 GameObject fields must be assigned in the scene, because Awake reads each
/// field's gameObject or passes it to Destroy with no null check. A GameObject named exactly Global
/// and carrying GlobalVar must also exist when Awake runs, or the first lookup fails.
/// </summary>
public class CARsetGlobal : MonoBehaviour
{

    /// <summary>
    /// Selected by GlobalVar.car == 0; each carK field is selected by car == K - 1, so the number
    /// in a field name runs one ahead of its index.
    /// </summary>
    public GameObject car1;
    public GameObject car2;
    public GameObject car3;
    public GameObject car4;
    public GameObject car5;
    public GameObject car6;
    public GameObject car7;
    public GameObject car8;
    public GameObject car9;
    public GameObject car10;
    public GameObject car11;
    public GameObject car12;
    public GameObject car13;
    public GameObject car14;
    public GameObject car15;
    public GameObject car16;
    public GameObject car17;
    /// <summary>
    /// Selected by car == 17, the highest index the blocks test; a car value below 0 or above 17
    /// matches no block, so all eighteen cars are set inactive and none is destroyed.
    /// </summary>
    public GameObject car18;

    /// <summary>
    /// Panel N pairs with car N by name only. Which panel is shown depends on GlobalVar.panel. The
    /// car block destroys the other panels only when GlobalVar.panel equals GlobalVar.car;
    /// otherwise every panel stays in the scene and the panel section hides all but the chosen one.
    /// </summary>
    public GameObject car1panel;
	/// <summary>
	/// Panels use the same offset as cars: car2panel is shown when panel == 1, and panel value K
	/// shows the field numbered K + 1.
	/// </summary>
	public GameObject car2panel;
	public GameObject car3panel;
	public GameObject car4panel;
	public GameObject car5panel;
	public GameObject car6panel;
	public GameObject car7panel;
	public GameObject car8panel;
	public GameObject car9panel;
	public GameObject car10panel;
	public GameObject car11panel;
	public GameObject car12panel;
	public GameObject car13panel;
	public GameObject car14panel;
	public GameObject car15panel;
	public GameObject car16panel;
	public GameObject car17panel;
	/// <summary>
	/// Shown when panel == 17; a panel value outside 0 to 17 matches no check in the panel pass,
	/// leaving all eighteen panels inactive.
	/// </summary>
	public GameObject car18panel;

    // Use this for initialization
    void Awake()
    {
        //pour selectionner les voitures
        if (GameObject.Find("Global").GetComponent<GlobalVar>().car == 0)
        {
            // Block for index 0, the first of eighteen blocks that each test the same car value.
            // Destroy and DestroyObject only schedule removal for later in the frame, so car2 to
            // car18 still exist when the later blocks' else branches set them inactive, and they
            // cannot be seen before they go.
            car1.gameObject.active = true;
            // DestroyObject is Unity's alias of Destroy and schedules removal in the same way as
            // the Destroy calls in the later blocks.
            DestroyObject(car2);
            DestroyObject(car3);
            DestroyObject(car4);
            DestroyObject(car5);
            DestroyObject(car6);
            DestroyObject(car7);
            DestroyObject(car8);
            DestroyObject(car9);
            DestroyObject(car10);
            DestroyObject(car11);
            DestroyObject(car12);
            DestroyObject(car13);
            DestroyObject(car14);
            DestroyObject(car15);
            DestroyObject(car16);
            DestroyObject(car17);
            DestroyObject(car18);
            // This test is nested inside the car test, so panels are pruned only in the one block
            // whose index matches car; car1panel is left out of the list, which keeps it available
            // for the panel pass.
            if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 0)
            {
            // Seventeen panels are listed here, every panel except the one paired with this block.
            DestroyObject(car2panel);
            DestroyObject(car3panel);
            DestroyObject(car4panel);
            DestroyObject(car5panel);
            DestroyObject(car6panel);
            DestroyObject(car7panel);
            DestroyObject(car8panel);
            DestroyObject(car9panel);
            DestroyObject(car10panel);
            DestroyObject(car11panel);
            DestroyObject(car12panel);
            DestroyObject(car13panel);
            DestroyObject(car14panel);
            DestroyObject(car15panel);
            DestroyObject(car16panel);
            DestroyObject(car17panel);
            DestroyObject(car18panel);
            }
        }
		else
		{
			// Runs for every car value other than 0, including out-of-range ones; for car == 5,
			// car1 is hidden here and block 5 later schedules its destruction.
			car1.gameObject.active = false;
		}
		
        // Each block calls GameObject.Find and GetComponent again rather than reusing a result, so
        // every test reads GlobalVar as it stands at that moment; the blocks from here on use
        // Destroy.
        if (GameObject.Find("Global").GetComponent<GlobalVar>().car == 1)
        {
            // Each else branch only touches its own car, so once car2 is activated here no later
            // block in Awake changes it, and for car == 1 the selected car stays active.
            car2.gameObject.active = true;
            // For car == 1, car1 was already hidden by block 0's else branch and is now also
            // scheduled for destruction.
            Destroy(car1);
            Destroy(car3);
            Destroy(car4);
            Destroy(car5);
            Destroy(car6);
            Destroy(car7);
            Destroy(car8);
            Destroy(car9);
            Destroy(car10);
            Destroy(car11);
            Destroy(car12);
            Destroy(car13);
            Destroy(car14);
            Destroy(car15);
            Destroy(car16);
            Destroy(car17);
            Destroy(car18);
            // For car == 1 and panel == 1, every panel but car2panel is scheduled for destruction.
            // For car == 1 and panel == 4 this test fails, and block 4 never reaches its own panel
            // test because its car test fails, so all panels survive and only their visibility
            // changes.
            if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 1)
            {
            Destroy(car1panel);
			Destroy(car3panel);
			Destroy(car4panel);
			Destroy(car5panel);
			Destroy(car6panel);
			Destroy(car7panel);
			Destroy(car8panel);
			Destroy(car9panel);
			Destroy(car10panel);
			Destroy(car11panel);
			Destroy(car12panel);
			Destroy(car13panel);
			Destroy(car14panel);
			Destroy(car15panel);
			Destroy(car16panel);
			Destroy(car17panel);
			Destroy(car18panel);
            }
        }
		else
		{
			// When car is 0, car2 is already scheduled for destruction by block 0; deactivating it
			// still works because the object remains until the deferred destroy runs.
			car2.gameObject.active = false;
		}
		
        if (GameObject.Find("Global").GetComponent<GlobalVar>().car == 2)
        {
            // Worked case car == 2: blocks 0 and 1 hide car1 and car2, this block shows car3 and
            // schedules the other seventeen cars for destruction, and blocks 3 to 17 hide car4 to
            // car18, leaving car3 as the only active car.
            car3.gameObject.active = true;
            Destroy(car1);
            Destroy(car2);
            Destroy(car4);
            Destroy(car5);
            Destroy(car6);
            Destroy(car7);
            Destroy(car8);
            Destroy(car9);
            Destroy(car10);
            Destroy(car11);
            Destroy(car12);
            Destroy(car13);
            Destroy(car14);
            Destroy(car15);
            Destroy(car16);
            Destroy(car17);
            Destroy(car18);
            // Pruning requires panel and car both to equal 2; the list omits car3panel, the panel
            // the panel pass will then activate.
            if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 2)
            {
            Destroy(car1panel);
			Destroy(car2panel);
			Destroy(car4panel);
			Destroy(car5panel);
			Destroy(car6panel);
			Destroy(car7panel);
			Destroy(car8panel);
			Destroy(car9panel);
			Destroy(car10panel);
			Destroy(car11panel);
			Destroy(car12panel);
			Destroy(car13panel);
			Destroy(car14panel);
			Destroy(car15panel);
			Destroy(car16panel);
			Destroy(car17panel);
			Destroy(car18panel);
            }
        }
		else
		{
			// Reached for every car value except 2, so after the first pass car3 is inactive
			// unless car == 2.
			car3.gameObject.active = false;
		}
		
        if (GameObject.Find("Global").GetComponent<GlobalVar>().car == 3)
        {
            // Index 3 keeps car4; the destroy list names every car except car4, seventeen in
            // total.
            car4.gameObject.active = true;
            Destroy(car1);
            Destroy(car2);
            Destroy(car3);
            Destroy(car5);
            Destroy(car6);
            Destroy(car7);
            Destroy(car8);
            Destroy(car9);
            Destroy(car10);
            Destroy(car11);
            Destroy(car12);
            Destroy(car13);
            Destroy(car14);
            Destroy(car15);
            Destroy(car16);
            Destroy(car17);
            Destroy(car18);
            // When panel == 3 but car holds some other value, this nested test is never evaluated,
            // so all panels are kept and the panel pass alone decides which one shows.
            if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 3)
            {
            Destroy(car1panel);
			Destroy(car2panel);
			Destroy(car3panel);
			Destroy(car5panel);
			Destroy(car6panel);
			Destroy(car7panel);
			Destroy(car8panel);
			Destroy(car9panel);
			Destroy(car10panel);
			Destroy(car11panel);
			Destroy(car12panel);
			Destroy(car13panel);
			Destroy(car14panel);
			Destroy(car15panel);
			Destroy(car16panel);
			Destroy(car17panel);
			Destroy(car18panel);
            }
        }
		else
		{
			car4.gameObject.active = false;
		}
		
        if (GameObject.Find("Global").GetComponent<GlobalVar>().car == 4)
        {
            // Index 4 keeps car5, matching the car == 4 example: car5 ends active, and the other
            // seventeen are hidden by else branches and scheduled for destruction here.
            car5.gameObject.active = true;
            Destroy(car1);
            Destroy(car2);
            Destroy(car3);
            Destroy(car4);
            Destroy(car6);
            Destroy(car7);
            Destroy(car8);
            Destroy(car9);
            Destroy(car10);
            Destroy(car11);
            Destroy(car12);
            Destroy(car13);
            Destroy(car14);
            Destroy(car15);
            Destroy(car16);
            Destroy(car17);
            Destroy(car18);
            if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 4)
            {
            Destroy(car1panel);
			Destroy(car2panel);
			Destroy(car3panel);
			Destroy(car4panel);
			Destroy(car6panel);
			Destroy(car7panel);
			Destroy(car8panel);
			Destroy(car9panel);
			Destroy(car10panel);
			Destroy(car11panel);
			Destroy(car12panel);
			Destroy(car13panel);
			Destroy(car14panel);
			Destroy(car15panel);
			Destroy(car16panel);
			Destroy(car17panel);
			Destroy(car18panel);
            }
        }
		else
		{
			car5.gameObject.active = false;
		}
		
        if (GameObject.Find("Global").GetComponent<GlobalVar>().car == 5)
        {
            // Index 5 keeps car6. The blocks are separate if statements rather than an else-if
            // chain, so the remaining twelve blocks still run and hide car7 to car18 after this
            // one.
            car6.gameObject.active = true;
            Destroy(car1);
            Destroy(car2);
            Destroy(car3);
            Destroy(car4);
            Destroy(car5);
            Destroy(car7);
            Destroy(car8);
            Destroy(car9);
            Destroy(car10);
            Destroy(car11);
            Destroy(car12);
            Destroy(car13);
            Destroy(car14);
            Destroy(car15);
            Destroy(car16);
            Destroy(car17);
            Destroy(car18);
            // Destroying the seventeen other panels removes nothing until later in the frame; the
            // panel pass still sets each of them inactive first.
            if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 5)
            {
            Destroy(car1panel);
			Destroy(car2panel);
			Destroy(car3panel);
			Destroy(car4panel);
			Destroy(car5panel);
			Destroy(car7panel);
			Destroy(car8panel);
			Destroy(car9panel);
			Destroy(car10panel);
			Destroy(car11panel);
			Destroy(car12panel);
			Destroy(car13panel);
			Destroy(car14panel);
			Destroy(car15panel);
			Destroy(car16panel);
			Destroy(car17panel);
			Destroy(car18panel);
            }
        }
		else
		{
			car6.gameObject.active = false;
		}
		
        if (GameObject.Find("Global").GetComponent<GlobalVar>().car == 6)
        {
            // Index 6 keeps car7; car1 to car6 were already hidden by blocks 0 to 5 before this
            // point, and the Destroy calls below add removal on top of that.
            car7.gameObject.active = true;
            Destroy(car1);
            Destroy(car2);
            Destroy(car3);
            Destroy(car4);
            Destroy(car5);
            Destroy(car6);
            Destroy(car8);
            Destroy(car9);
            Destroy(car10);
            Destroy(car11);
            Destroy(car12);
            Destroy(car13);
            Destroy(car14);
            Destroy(car15);
            Destroy(car16);
            Destroy(car17);
            Destroy(car18);
            if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 6)
            {
            Destroy(car1panel);
			Destroy(car2panel);
			Destroy(car3panel);
			Destroy(car4panel);
			Destroy(car5panel);
			Destroy(car6panel);
			Destroy(car8panel);
			Destroy(car9panel);
			Destroy(car10panel);
			Destroy(car11panel);
			Destroy(car12panel);
			Destroy(car13panel);
			Destroy(car14panel);
			Destroy(car15panel);
			Destroy(car16panel);
			Destroy(car17panel);
			Destroy(car18panel);
            }
        }
		else
		{
			car7.gameObject.active = false;
		}
		
        if (GameObject.Find("Global").GetComponent<GlobalVar>().car == 7)
        {
            // Index 7 keeps car8; its destroy list skips only car8, so the selected object is
            // never both shown and scheduled for removal.
            car8.gameObject.active = true;
            Destroy(car1);
            Destroy(car2);
            Destroy(car3);
            Destroy(car4);
            Destroy(car5);
            Destroy(car6);
            Destroy(car7);
            Destroy(car9);
            Destroy(car10);
            Destroy(car11);
            Destroy(car12);
            Destroy(car13);
            Destroy(car14);
            Destroy(car15);
            Destroy(car16);
            Destroy(car17);
            Destroy(car18);
            // With car == 7 and panel == 7, car8panel alone is kept, and the panel pass then
            // activates it.
            if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 7)
            {
            Destroy(car1panel);
			Destroy(car2panel);
			Destroy(car3panel);
			Destroy(car4panel);
			Destroy(car5panel);
			Destroy(car6panel);
			Destroy(car7panel);
			Destroy(car9panel);
			Destroy(car10panel);
			Destroy(car11panel);
			Destroy(car12panel);
			Destroy(car13panel);
			Destroy(car14panel);
			Destroy(car15panel);
			Destroy(car16panel);
			Destroy(car17panel);
			Destroy(car18panel);
            }
        }
		else
		{
			car8.gameObject.active = false;
		}
		
        if (GameObject.Find("Global").GetComponent<GlobalVar>().car == 8)
        {
            // Index 8 keeps car9; the same pattern continues up to index 17, with the field number
            // always one more than the block index.
            car9.gameObject.active = true;
            Destroy(car1);
            Destroy(car2);
            Destroy(car3);
            Destroy(car4);
            Destroy(car5);
            Destroy(car6);
            Destroy(car7);
            Destroy(car8);
            Destroy(car10);
            Destroy(car11);
            Destroy(car12);
            Destroy(car13);
            Destroy(car14);
            Destroy(car15);
            Destroy(car16);
            Destroy(car17);
            Destroy(car18);
            if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 8)
            {
            Destroy(car1panel);
			Destroy(car2panel);
			Destroy(car3panel);
			Destroy(car4panel);
			Destroy(car5panel);
			Destroy(car6panel);
			Destroy(car7panel);
			Destroy(car8panel);
			Destroy(car10panel);
			Destroy(car11panel);
			Destroy(car12panel);
			Destroy(car13panel);
			Destroy(car14panel);
			Destroy(car15panel);
			Destroy(car16panel);
			Destroy(car17panel);
			Destroy(car18panel);
            }
        }
		else
		{
			car9.gameObject.active = false;
		}
		
        if (GameObject.Find("Global").GetComponent<GlobalVar>().car == 9)
        {
            // Index 9 keeps car10: the tested value is 9 while the field name says 10.
            car10.gameObject.active = true;
            Destroy(car1);
            Destroy(car2);
            Destroy(car3);
            Destroy(car4);
            Destroy(car5);
            Destroy(car6);
            Destroy(car7);
            Destroy(car8);
            Destroy(car9);
            Destroy(car11);
            Destroy(car12);
            Destroy(car13);
            Destroy(car14);
            Destroy(car15);
            Destroy(car16);
            Destroy(car17);
            Destroy(car18);
            if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 9)
            {
            Destroy(car1panel);
			Destroy(car2panel);
			Destroy(car3panel);
			Destroy(car4panel);
			Destroy(car5panel);
			Destroy(car6panel);
			Destroy(car7panel);
			Destroy(car8panel);
			Destroy(car9panel);
			Destroy(car11panel);
			Destroy(car12panel);
			Destroy(car13panel);
			Destroy(car14panel);
			Destroy(car15panel);
			Destroy(car16panel);
			Destroy(car17panel);
			Destroy(car18panel);
            }
        }
		else
		{
			car10.gameObject.active = false;
		}
		
        if (GameObject.Find("Global").GetComponent<GlobalVar>().car == 10)
        {
            car11.gameObject.active = true;
            Destroy(car1);
            Destroy(car2);
            Destroy(car3);
            Destroy(car4);
            Destroy(car5);
            Destroy(car6);
            Destroy(car7);
            Destroy(car8);
            Destroy(car9);
            Destroy(car10);
            Destroy(car12);
            Destroy(car13);
            Destroy(car14);
            Destroy(car15);
            Destroy(car16);
            Destroy(car17);
            Destroy(car18);
            if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 10)
            {
            Destroy(car1panel);
			Destroy(car2panel);
			Destroy(car3panel);
			Destroy(car4panel);
			Destroy(car5panel);
			Destroy(car6panel);
			Destroy(car7panel);
			Destroy(car8panel);
			Destroy(car9panel);
			Destroy(car10panel);
			Destroy(car12panel);
			Destroy(car13panel);
			Destroy(car14panel);
			Destroy(car15panel);
			Destroy(car16panel);
			Destroy(car17panel);
			Destroy(car18panel);
            }
        }
		else
		{
			car11.gameObject.active = false;
		}
		
        if (GameObject.Find("Global").GetComponent<GlobalVar>().car == 11)
        {
            // Index 11 keeps car12. If car12 is an unassigned field, reading its gameObject throws
            // here, and the remaining blocks and the panel pass do not run.
            car12.gameObject.active = true;
            Destroy(car1);
            Destroy(car2);
            Destroy(car3);
            Destroy(car4);
            Destroy(car5);
            Destroy(car6);
            Destroy(car7);
            Destroy(car8);
            Destroy(car9);
            Destroy(car10);
            Destroy(car11);
            Destroy(car13);
            Destroy(car14);
            Destroy(car15);
            Destroy(car16);
            Destroy(car17);
            Destroy(car18);
            if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 11)
            {
            Destroy(car1panel);
			Destroy(car2panel);
			Destroy(car3panel);
			Destroy(car4panel);
			Destroy(car5panel);
			Destroy(car6panel);
			Destroy(car7panel);
			Destroy(car8panel);
			Destroy(car9panel);
			Destroy(car10panel);
			Destroy(car11panel);
			Destroy(car13panel);
			Destroy(car14panel);
			Destroy(car15panel);
			Destroy(car16panel);
			Destroy(car17panel);
			Destroy(car18panel);
            }
        }
		else
		{
			car12.gameObject.active = false;
		}
		
        if (GameObject.Find("Global").GetComponent<GlobalVar>().car == 12)
        {
            // Index 12 keeps car13. Destroyed fields are not reassigned, so once removal has
            // happened they compare equal to null under Unity's equality for destroyed objects.
            car13.gameObject.active = true;
            Destroy(car1);
            Destroy(car2);
            Destroy(car3);
            Destroy(car4);
            Destroy(car5);
            Destroy(car6);
            Destroy(car7);
            Destroy(car8);
            Destroy(car9);
            Destroy(car10);
            Destroy(car11);
            Destroy(car12);
            Destroy(car14);
            Destroy(car15);
            Destroy(car16);
            Destroy(car17);
            Destroy(car18);
            if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 12)
            {
            Destroy(car1panel);
			Destroy(car2panel);
			Destroy(car3panel);
			Destroy(car4panel);
			Destroy(car5panel);
			Destroy(car6panel);
			Destroy(car7panel);
			Destroy(car8panel);
			Destroy(car9panel);
			Destroy(car10panel);
			Destroy(car11panel);
			Destroy(car12panel);
			Destroy(car14panel);
			Destroy(car15panel);
			Destroy(car16panel);
			Destroy(car17panel);
			Destroy(car18panel);
            }
        }
		else
		{
			car13.gameObject.active = false;
		}
		
        if (GameObject.Find("Global").GetComponent<GlobalVar>().car == 13)
        {
            car14.gameObject.active = true;
            Destroy(car1);
            Destroy(car2);
            Destroy(car3);
            Destroy(car4);
            Destroy(car5);
            Destroy(car6);
            Destroy(car7);
            Destroy(car8);
            Destroy(car9);
            Destroy(car10);
            Destroy(car11);
            Destroy(car12);
            Destroy(car13);
            Destroy(car15);
            Destroy(car16);
            Destroy(car17);
            Destroy(car18);
            if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 13)
            {
            Destroy(car1panel);
			Destroy(car2panel);
			Destroy(car3panel);
			Destroy(car4panel);
			Destroy(car5panel);
			Destroy(car6panel);
			Destroy(car7panel);
			Destroy(car8panel);
			Destroy(car9panel);
			Destroy(car10panel);
			Destroy(car11panel);
			Destroy(car12panel);
			Destroy(car13panel);
			Destroy(car15panel);
			Destroy(car16panel);
			Destroy(car17panel);
			Destroy(car18panel);
            }
        }
		else
		{
			car14.gameObject.active = false;
		}
		
        if (GameObject.Find("Global").GetComponent<GlobalVar>().car == 14)
        {
            car15.gameObject.active = true;
            Destroy(car1);
            Destroy(car2);
            Destroy(car3);
            Destroy(car4);
            Destroy(car5);
            Destroy(car6);
            Destroy(car7);
            Destroy(car8);
            Destroy(car9);
            Destroy(car10);
            Destroy(car11);
            Destroy(car12);
            Destroy(car13);
            Destroy(car14);
            Destroy(car16);
            Destroy(car17);
            Destroy(car18);
            if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 14)
            {
            Destroy(car1panel);
			Destroy(car2panel);
			Destroy(car3panel);
			Destroy(car4panel);
			Destroy(car5panel);
			Destroy(car6panel);
			Destroy(car7panel);
			Destroy(car8panel);
			Destroy(car9panel);
			Destroy(car10panel);
			Destroy(car11panel);
			Destroy(car12panel);
			Destroy(car13panel);
			Destroy(car14panel);
			Destroy(car16panel);
			Destroy(car17panel);
			Destroy(car18panel);
            }
        }
		else
		{
			car15.gameObject.active = false;
		}
		
        if (GameObject.Find("Global").GetComponent<GlobalVar>().car == 15)
        {
            // Index 15 keeps car16; its panel test below compares panel with 15, the block index,
            // not the field number 16.
            car16.gameObject.active = true;
            Destroy(car1);
            Destroy(car2);
            Destroy(car3);
            Destroy(car4);
            Destroy(car5);
            Destroy(car6);
            Destroy(car7);
            Destroy(car8);
            Destroy(car9);
            Destroy(car10);
            Destroy(car11);
            Destroy(car12);
            Destroy(car13);
            Destroy(car14);
            Destroy(car15);
            Destroy(car17);
            Destroy(car18);
            if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 15)
            {
            Destroy(car1panel);
			Destroy(car2panel);
			Destroy(car3panel);
			Destroy(car4panel);
			Destroy(car5panel);
			Destroy(car6panel);
			Destroy(car7panel);
			Destroy(car8panel);
			Destroy(car9panel);
			Destroy(car10panel);
			Destroy(car11panel);
			Destroy(car12panel);
			Destroy(car13panel);
			Destroy(car14panel);
			Destroy(car15panel);
			Destroy(car17panel);
			Destroy(car18panel);
            }
        }
		else
		{
			car16.gameObject.active = false;
		}
		
        if (GameObject.Find("Global").GetComponent<GlobalVar>().car == 16)
        {
            car17.gameObject.active = true;
            Destroy(car1);
            Destroy(car2);
            Destroy(car3);
            Destroy(car4);
            Destroy(car5);
            Destroy(car6);
            Destroy(car7);
            Destroy(car8);
            Destroy(car9);
            Destroy(car10);
            Destroy(car11);
            Destroy(car12);
            Destroy(car13);
            Destroy(car14);
            Destroy(car15);
            Destroy(car16);
            Destroy(car18);
            if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 16)
            {
            Destroy(car1panel);
			Destroy(car2panel);
			Destroy(car3panel);
			Destroy(car4panel);
			Destroy(car5panel);
			Destroy(car6panel);
			Destroy(car7panel);
			Destroy(car8panel);
			Destroy(car9panel);
			Destroy(car10panel);
			Destroy(car11panel);
			Destroy(car12panel);
			Destroy(car13panel);
			Destroy(car14panel);
			Destroy(car15panel);
			Destroy(car16panel);
			Destroy(car18panel);
            }
        }
		else
		{
			car17.gameObject.active = false;
		}
		
        // Index 17, the last block, keeps car18; no block follows, so the state set for car18 here
        // or in the else branch is final.
        if (GameObject.Find("Global").GetComponent<GlobalVar>().car == 17)
        {
            car18.gameObject.active = true;
            Destroy(car1);
            Destroy(car2);
            Destroy(car3);
            Destroy(car4);
            Destroy(car5);
            Destroy(car6);
            Destroy(car7);
            Destroy(car8);
            Destroy(car9);
            Destroy(car10);
            Destroy(car11);
            Destroy(car12);
            Destroy(car13);
            Destroy(car14);
            Destroy(car15);
            Destroy(car16);
            Destroy(car17);
            // With car == 17 and panel == 17, seventeen panels are scheduled for destruction and
            // car18panel remains for the panel pass to show.
            if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 17)
            {
            Destroy(car1panel);
			Destroy(car2panel);
			Destroy(car3panel);
			Destroy(car4panel);
			Destroy(car5panel);
			Destroy(car6panel);
			Destroy(car7panel);
			Destroy(car8panel);
			Destroy(car9panel);
			Destroy(car10panel);
			Destroy(car11panel);
			Destroy(car12panel);
			Destroy(car13panel);
			Destroy(car14panel);
			Destroy(car15panel);
			Destroy(car16panel);
			Destroy(car17panel);
            }
        }
        else
        {
            // Last car step; when car is 0 to 17, exactly one car is active after this line,
            // otherwise none is.
            car18.gameObject.active = false;
        }

        //pour selectionner les couleurs des panels
		if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 0)
		{
			// The panel section runs after all the car blocks, which never destroy the chosen
			// panel. Any other panel is hidden here and, if a car block scheduled it, destroyed at
			// the end of the frame.
			car1panel.gameObject.active = true;
		}
		else
		{
			// Reached for every panel value other than 0, so car1panel is hidden for panel 1 to 17
			// and for values outside 0 to 17.
			car1panel.gameObject.active = false;
		}
		
		if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 1)
		{
			// Panel index 1 shows car2panel. This pass reads panel only, so it shows the chosen
			// panel even when car differs and no panel was destroyed.
			car2panel.gameObject.active = true;
		}
		else
		{
			car2panel.gameObject.active = false;
		}
		
		if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 2)
		{
			// As in the car pass, these are separate if statements, so every panel test runs and
			// each panel's active state is set exactly once.
			car3panel.gameObject.active = true;
		}
		else
		{
			car3panel.gameObject.active = false;
		}

		if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 3)
		{
			car4panel.gameObject.active = true;
		}
		else
		{
			car4panel.gameObject.active = false;
		}

		if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 4)
		{
			car5panel.gameObject.active = true;
		}
		else
		{
			car5panel.gameObject.active = false;
		}

		if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 5)
		{
			car6panel.gameObject.active = true;
		}
		else
		{
			car6panel.gameObject.active = false;
		}

		if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 6)
		{
			// Panel index 6 shows car7panel.
			car7panel.gameObject.active = true;
		}
		else
		{
			car7panel.gameObject.active = false;
		}

		if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 7)
		{
			car8panel.gameObject.active = true;
		}
		else
		{
			car8panel.gameObject.active = false;
		}

		if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 8)
		{
			car9panel.gameObject.active = true;
		}
		else
		{
			car9panel.gameObject.active = false;
		}
		
		if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 9)
		{
			car10panel.gameObject.active = true;
		}
		else
		{
			car10panel.gameObject.active = false;
		}
		
		if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 10)
		{
			car11panel.gameObject.active = true;
		}
		else
		{
			car11panel.gameObject.active = false;
		}
		
		if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 11)
		{
			car12panel.gameObject.active = true;
		}
		else
		{
			car12panel.gameObject.active = false;
		}
		
		if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 12)
		{
			car13panel.gameObject.active = true;
		}
		else
		{
			car13panel.gameObject.active = false;
		}
		
		if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 13)
		{
			car14panel.gameObject.active = true;
		}
		else
		{
			car14panel.gameObject.active = false;
		}
		
		if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 14)
		{
			car15panel.gameObject.active = true;
		}
		else
		{
			car15panel.gameObject.active = false;
		}
		
		if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 15)
		{
			car16panel.gameObject.active = true;
		}
		else
		{
			car16panel.gameObject.active = false;
		}
		
		if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 16)
		{
			car17panel.gameObject.active = true;
		}
		else
		{
			car17panel.gameObject.active = false;
		}
		
		if (GameObject.Find("Global").GetComponent<GlobalVar>().panel == 17)
		{
			// Panel index 17 shows car18panel.
			car18panel.gameObject.active = true;
		}
		else
		{
			// Final step of Awake; when panel is 0 to 17 exactly one panel ends active, otherwise
			// all eighteen are inactive.
			car18panel.gameObject.active = false;
		}
    }

    /// <summary>
    /// Start runs after Awake on this object and before its first Update, after the choices above
    /// have scheduled the unchosen cars and panels for destruction.
    /// </summary>
    void Start()
    {
        // UnloadUnusedAssets starts an asynchronous unload of assets that nothing in the scene
        // hierarchy, scripts or static variables still reaches; the returned AsyncOperation is
        // discarded, so Start does not wait for it to finish.
        Resources.UnloadUnusedAssets();
    }
}
