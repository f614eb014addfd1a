using UnityEngine;
using Xunit;

// Engine state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene with empty PlayerPrefs.
/// </summary>
public abstract class SceneTest {
	protected SceneTest () {
		EngineHost.NewScene();
	}

	/// <summary>
	/// Frames of a tenth of a second each.
	/// </summary>
	protected static void RunFrames (int count) {
		for (int frame = 0; frame < count; frame++)
			EngineHost.RunFrame(0.1f);
	}
}
