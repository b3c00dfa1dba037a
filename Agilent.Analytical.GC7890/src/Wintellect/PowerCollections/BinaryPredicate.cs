namespace Wintellect.PowerCollections
{
	/// <summary>
	/// A binary predicate takes two items and determines whether
	/// some condition holds between them, returning true
	/// or false.
	/// </summary>
	public delegate bool BinaryPredicate<T>(T item1, T item2);
}
