using UnityEditor;
using UnityEngine;

namespace Peace
{
    [CustomPropertyDrawer(typeof(TerrainSystem.Layer))]
    public class TerrainSystemLayerDrawer : PropertyDrawer
    {
        public override void OnGUI(Rect position, SerializedProperty property, GUIContent label)
        {
            Rect p = EditorGUI.PrefixLabel(position, GUIUtility.GetControlID(FocusType.Passive), label);
            p.height = EditorGUIUtility.singleLineHeight;
            float width = p.width;
            // The foldout arrow shares the prefix-label rect; the fields below start 20 pixels
            // right of it so the arrow stays clickable.
            property.isExpanded = EditorGUI.Foldout(new Rect(p.x - 2.0f, p.y, p.width, p.height), property.isExpanded, GUIContent.none);
            width -= 50.0f;
            p.x += 20.0f;
            // After the 20-pixel arrow gap and the three 10-pixel labels, width splits half for the
            // material and a quarter per factor; e.g. 220 wide gives 85, 42.5, 42.5.
            p.width = width * 0.5f;
            EditorGUI.ObjectField(p, property.FindPropertyRelative("mMaterial"), GUIContent.none);
            p.x += p.width;
            p.width = 10.0f;
            GUI.Label(p, "(");
            p.x += p.width;
            p.width = width * 0.25f;
            EditorGUI.PropertyField(p, property.FindPropertyRelative("mMaterialFactorX"), GUIContent.none);
            p.x += p.width;
            p.width = 10.0f;
            GUI.Label(p, ",");
            p.x += p.width;
            p.width = width * 0.25f;
            EditorGUI.PropertyField(p, property.FindPropertyRelative("mMaterialFactorY"), GUIContent.none);
            p.x += p.width;
            p.width = 10.0f;
            GUI.Label(p, ")");
            if (!property.isExpanded) {
                return;
            }
            // The texture list takes the rest of the rect, below the row.
            position.y += p.height;
            position.height -= p.height;
            EditorGUI.indentLevel += 1;

            EditorGUI.PropertyField(position, property.FindPropertyRelative("mTextures"));

            EditorGUI.indentLevel -= 1;
        }

        public override float GetPropertyHeight(SerializedProperty property, GUIContent label)
        {
            if (property.isExpanded) {
                // Eight lines plus their spacing reserve the room of the row and its expanded
                // texture list.
                return 8 * (base.GetPropertyHeight(property, label) + EditorGUIUtility.standardVerticalSpacing);
            }
            return EditorGUIUtility.singleLineHeight;
        }
    }
}
