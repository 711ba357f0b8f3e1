using System.Collections;
using NUnit.Framework;
using UnityEngine.TestTools;

// A Test behaves as an ordinary method
class EditorExampleTest
{
    /// <summary>
    /// NUnit runs this synchronously, so the test passes when the method returns without a failed
    /// assertion or thrown exception.
    /// </summary>
    [Test]
    public void EditorSampleTestSimplePasses()
    {
        // Use the Assert class to test conditions
    }

    // A UnityTest behaves like a coroutine in PlayMode
    // and allows you to yield null to skip a frame in EditMode
    [UnityTest]
    public IEnumerator EditorSampleTestWithEnumeratorPasses()
    {
        // Use the Assert class to test conditions.
        // Yield to skip a frame
        yield return null;
    }
}
