/*
 * Generic contract that accepts or rejects a single item of type T.
 */
namespace Jallator.UIWidgets
{
	public interface IValidation<T>
	{
		bool Validate(T item);
	}
}
