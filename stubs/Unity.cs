// Stand-in for Unity's engine and editor: only the members this project calls, and no renderer.
#pragma warning disable CS9113
using System.Collections;
using NUnit.Framework;
using NUnit.Framework.Interfaces;
using NUnit.Framework.Internal;
using NUnit.Framework.Internal.Commands;
using UnityEngine;

namespace UnityEngine
{
    public class Material;
    public class Texture2D;
    public enum FocusType { Passive }
    public record struct Rect(float x, float y, float width, float height);
    public class GUIContent { public static GUIContent none; }
    public class GUIUtility { public static int GetControlID(FocusType focus) => 0; }
    /// <summary>
    /// Prints the text and rect to the console instead of drawing, unlike Unity, which renders a
    /// label.
    /// </summary>
    public class GUI { public static void Label(Rect position, string text) => Console.WriteLine($"{text} {position}"); }
    public class GUILayout { public static string clicked; public static bool Button(string text) => text == clicked; }
    public class MonoBehaviour { public GameObject gameObject; public Transform transform => gameObject.transform; }
    /// <summary>
    /// SetParent here only appends to the new parent's children and never detaches from an old
    /// parent, unlike Unity, which moves the transform.
    /// </summary>
    public class Transform(GameObject owner) : List<Transform> { public GameObject gameObject = owner; public void SetParent(Transform parent) => parent.Add(this); }

    public class GameObject
    {
        static List<GameObject> scene = new();
        List<MonoBehaviour> components = new();
        public string name;
        public Transform transform;
        public GameObject(string name) { (this.name, transform) = (name, new(this)); scene.Add(this); }
        public static GameObject Find(string name) => scene.Find(obj => obj.name == name);
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public T AddComponent<T>() where T : MonoBehaviour, new() { T component = new() { gameObject = this }; components.Add(component); return component; }
    }
}

namespace UnityEngine.TestTools
{
    public class UnityTestAttribute : TestCaseAttribute, IWrapTestMethod
    {
        public UnityTestAttribute() => ExpectedResult = null;
        public TestCommand Wrap(TestCommand command) => new Steps(command.Test);

        class Steps(Test test) : TestCommand(test)
        {
            public override TestResult Execute(TestExecutionContext context)
            {
                for (IEnumerator steps = (IEnumerator)Test.Method.Invoke(context.TestObject); steps.MoveNext();) { }
                context.CurrentResult.SetResult(ResultState.Success);
                return context.CurrentResult;
            }
        }
    }
}

namespace UnityEditor
{
    public class CustomEditor(Type type) : Attribute;
    public class CustomPropertyDrawer(Type type) : Attribute;
    public class MenuItem(string path, bool validate, int priority) : Attribute;
    public class Editor { public object target; public virtual void OnInspectorGUI() { } }

    public class SerializedProperty(string name, object value)
    {
        public string name = name;
        public bool isExpanded;
        public SerializedProperty FindPropertyRelative(string field) => new(field, value.GetType().GetField(field).GetValue(value));
    }

    public class PropertyDrawer
    {
        public virtual void OnGUI(Rect position, SerializedProperty property, GUIContent label) { }
        public virtual float GetPropertyHeight(SerializedProperty property, GUIContent label) => EditorGUIUtility.singleLineHeight;
    }

    public class EditorGUIUtility { public static float singleLineHeight = 18.0f, standardVerticalSpacing = 2.0f; }

    public class EditorGUI
    {
        public static int indentLevel;
        /// <summary>
        /// Always shifts by a fixed 150 regardless of label or indent, unlike Unity, which uses the
        /// current label width.
        /// </summary>
        public static Rect PrefixLabel(Rect position, int id, GUIContent label) => position with { x = position.x + 150.0f, width = position.width - 150.0f };
        /// <summary>
        /// Draws nothing and returns the passed state, so it never toggles on a click as Unity's
        /// foldout does.
        /// </summary>
        public static bool Foldout(Rect position, bool expanded, GUIContent label) => expanded;
        public static void ObjectField(Rect position, SerializedProperty property, GUIContent label) => GUI.Label(position, property.name);
        public static void PropertyField(Rect position, SerializedProperty property, GUIContent label = null) => GUI.Label(position, property.name);
    }
}
