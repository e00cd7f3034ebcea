/*
 * Spawns removable prefabs with grass beneath them on grid nodes 0.2 seconds after Awake, only
 * when the TownHall preference is 0. Each listed transform's grid coordinates are stored in pos_i
 * and pos_j. A removable is placed there at zeroZ and a grass at grassZ. PlaceObject gives both
 * the same running index and parents grass under removable, and removable under GroupRemovables.
 */
using System.Collections.Generic;
using UnityEngine;

public class PlaceRemovables : MonoBehaviour
{

    public Stats stats;

    public GameObject[] RemovablesPf;
    public int[] pos_i;
    public int[] pos_j;
    int zeroZ;
    int grassZ = 2;

    public GameObject[] GrassRemovablePf;
    public int[] GrassTypes;

    public GameObject GroupRemovables;
    GameObject selectedRemovable;
    GameObject selectedRemovableGrass;

    /// <summary>
    /// Starts at -1 because PlaceObject increments before assigning, so the first pair gets index
    /// 0.
    /// </summary>
    public int removableIndex =-1;
    public List<Transform> removeablesTransforms;


    void Awake()
    {
        // GetInt returns 0 for a missing key, so a fresh save also spawns removables.
        if(PlayerPrefs.GetInt("TownHall") == 0)
            Invoke("InitializeRemovables", 0.2f);
    }

    public void InitializeRemovables()
    {
        Node[,] nodes = GridManager.instance.nodes;

        // The loop runs over pos_i, so every other per-removable array and list needs at least as
        // many entries.
        for (int i = 0; i < pos_i.Length; i++)
        {
            pos_i[i] = (int)GridManager.instance.GetDimentions(removeablesTransforms[i]).x;
            pos_j[i] = (int)GridManager.instance.GetDimentions(removeablesTransforms[i]).y;

            Vector3 pos = nodes[pos_i[i], pos_j[i]].position;
            Vector3 removablePosition = new Vector3(pos.x, pos.y, zeroZ);
            Vector3 grassPosition = new Vector3(pos.x, pos.y, grassZ);

            GameObject removable = Instantiate(RemovablesPf[i], removablePosition, Quaternion.identity);
            GameObject Grass = Instantiate(GrassRemovablePf[GrassTypes[i]], grassPosition, Quaternion.identity);

            selectedRemovable = removable;
            selectedRemovableGrass = Grass;

            PlaceObject(i, pos_i[i], pos_j[i]);
        }
    }

    void PlaceObject(int currentSelection, int i, int j)
    {
        removableIndex += 1;

        var removable = selectedRemovable.GetComponent<RemovableSelector>();
        var removableGrass = selectedRemovableGrass.GetComponent<GrassSelector>();

        removable.removableIndex = removableIndex;
        removable.iColumn = i;
        removable.jRow = j;

        removableGrass.grassIndex = removableIndex;
        selectedRemovable.transform.parent = GroupRemovables.transform;

        selectedRemovableGrass.transform.parent = selectedRemovable.transform;
    }
}
