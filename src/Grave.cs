using UnityEngine;

public class Grave : MonoBehaviour {

    private int zeroZ = 0;

	void Start () { 
        //Get Main building y position
        Vector3 BuildingPos = this.transform.GetChild(1).position;
        // Children 1 and 2 must exist. Example: building y = -300 gives grave z = -10/3000 ≈
        // -0.0033.
        Vector3 GravePos = this.transform.GetChild(2).position;
        //Calculate Z depth
        float Zdepth = 10f / (BuildingPos.y+3300f);

        transform.parent = GameObject.Find("GroupEffects").transform;
        //Update grave position
        this.transform.GetChild(2).position = new Vector3(GravePos.x, GravePos.y, zeroZ - Zdepth);

	}


}
