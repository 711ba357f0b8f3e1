// Does the editor's part: the menu item, NAMEs under the terrain, the Refresh button, a layer drawn WIDTH wide.
using Peace;
using UnityEditor;
using UnityEngine;

TerrainSystemEditor.CreateTerrainSystem();
GameObject terrain = GameObject.Find("Terrain");
// args[0] holds the drawn width, so object names start at index 1; an empty argument list makes
// this slice throw.
foreach (string name in args[1..]) {
    new GameObject(name).transform.SetParent(terrain.transform);
}
TerrainSystem system = terrain.GetComponent<TerrainSystem>();
// Setting this before the single inspector pass makes that pass perform the refresh, so the
// printed names are the new children.
GUILayout.clicked = "Refresh GameObjects List";
new TerrainSystemEditor { target = system }.OnInspectorGUI();
system.mGameObjects.ForEach(obj => Console.WriteLine(obj.name));
system.mLayers.Add(new TerrainSystem.Layer());
SerializedProperty layer = new SerializedProperty("mLayers[0]", system.mLayers[0]);
TerrainSystemLayerDrawer drawer = new TerrainSystemLayerDrawer();
// Each state prints its height first, then the labels OnGUI emits inside a rect of that height.
foreach (bool expanded in new[] { false, true }) {
    layer.isExpanded = expanded;
    float height = drawer.GetPropertyHeight(layer, GUIContent.none);
    Console.WriteLine($"GetPropertyHeight {height}");
    drawer.OnGUI(new Rect(0.0f, 0.0f, float.Parse(args[0]), height), layer, GUIContent.none);
}
