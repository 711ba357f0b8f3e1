using NUnit.Framework;
using Peace;
using UnityEditor;
using UnityEngine;

class TerrainSystemEditorTest
{
    [Test]
    public void RefreshButtonListsObjectsUnderNewTerrain()
    {
        TerrainSystemEditor.CreateTerrainSystem();
        GameObject terrain = GameObject.Find("Terrain");
        GameObject rock = new GameObject("Rock");
        GameObject tree = new GameObject("Tree");
        rock.transform.SetParent(terrain.transform);
        tree.transform.SetParent(terrain.transform);
        TerrainSystem system = terrain.GetComponent<TerrainSystem>();
        TerrainSystemEditor editor = new TerrainSystemEditor { target = system };
        editor.OnInspectorGUI();
        Assert.That(system.mGameObjects, Is.Empty);
        GUILayout.clicked = "Refresh GameObjects List";
        editor.OnInspectorGUI();
        Assert.That(system.mGameObjects, Is.EqualTo(new[] { rock, tree }));
    }

}
