/*
 * Keeps a terrain's material layers and a list of the GameObjects under it. RefreshGameObjectsList
 * rebuilds that list from the transform's direct children, in child order, when called.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Peace
{
    public class TerrainSystem : MonoBehaviour
    {
        [Serializable]
        public class Layer
        {
            public Material mMaterial;
            public float mMaterialFactorX;
            public float mMaterialFactorY;
            public List<Texture2D> mTextures;
        }

        public List<Layer> mLayers = new List<Layer>();
        public List<GameObject> mGameObjects = new List<GameObject>();

        public void RefreshGameObjectsList()
        {
            // Clearing first means repeated refreshes replace the list instead of appending
            // duplicates.
            mGameObjects.Clear();
            foreach (Transform child in transform) {
                mGameObjects.Add(child.gameObject);
            }
        }
    }
}
