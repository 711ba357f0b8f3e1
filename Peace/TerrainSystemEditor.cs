/*
 * Adds a GameObject menu entry that creates an object named Terrain carrying a TerrainSystem, and
 * adds a button below that component's default inspector that calls its RefreshGameObjectsList.
 */
using System.Collections.Generic;
using UnityEditor;
using UnityEngine;

namespace Peace
{
    [CustomEditor(typeof(TerrainSystem))]
    public class TerrainSystemEditor : Editor
    {
        [MenuItem("GameObject/World/Terrain System", false, 0)]
        public static void CreateTerrainSystem()
        {
            GameObject gameobj = new GameObject("Terrain");
            gameobj.AddComponent<TerrainSystem>();
        }

        public override void OnInspectorGUI()
        {
            // The default fields are drawn first, so the button appears below them.
            base.OnInspectorGUI();
            if (GUILayout.Button("Refresh GameObjects List")) {
                ((TerrainSystem)target).RefreshGameObjectsList();
            }
        }

        public void OnSceneGUI()
        {
        }
    }
}
