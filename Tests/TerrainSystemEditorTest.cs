/*
 * Drives the terrain editor and layer drawer through the stubs. The first test checks that the
 * GameObjects list stays empty after a plain inspector pass, then holds the two new children in
 * parenting order after a pass where the Refresh button reports a click. The second reads the
 * labels GUI.Label prints, as captured in the current result's Output. A folded layer draws in one
 * 18-high row without its texture list, and an unfolded one gives that list the full width and all
 * height below the first row.
 */
using NUnit.Framework;
using NUnit.Framework.Internal;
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
        // The stub's Button returns true only for this exact text, so the next pass runs the
        // refresh.
        GUILayout.clicked = "Refresh GameObjects List";
        editor.OnInspectorGUI();
        Assert.That(system.mGameObjects, Is.EqualTo(new[] { rock, tree }));
    }

    [Test]
    public void LayerRowFitsRectAndUnfoldedListFillsItsHeight()
    {
        TerrainSystemLayerDrawer drawer = new TerrainSystemLayerDrawer();
        SerializedProperty layer = new SerializedProperty("layer", new TerrainSystem.Layer());
        Rect row = new Rect(0.0f, 0.0f, 370.0f, 18.0f);
        TestResult drawn = TestExecutionContext.CurrentContext.CurrentResult;
        drawer.OnGUI(row, layer, GUIContent.none);
        Assert.That(drawn.Output, Does.Not.Contain("mTextures"));
        Assert.That(drawer.GetPropertyHeight(layer, GUIContent.none), Is.EqualTo(18.0f));
        layer.isExpanded = true;
        float room = drawer.GetPropertyHeight(layer, GUIContent.none);
        drawer.OnGUI(row with { height = room }, layer, GUIContent.none);
        Assert.That(drawn.Output, Does.Contain($") Rect {{ x = 360, y = 0, width = 10, height = 18 }}\nmTextures Rect {{ x = 0, y = 18, width = 370, height = {room - 18} }}"));
    }
}
