/*
 * Contract for an object that is updated from a completion fraction and can report when it has
 * finished.
 */
namespace Jallator.UIWidgets
{
	internal interface ITweenValue
	{
		void TweenValue(float floatPercentage);

		bool ignoreTimeScale { get; }

		float duration { get; }

		bool ValidTarget();

		void OnFinish();
	}
}
