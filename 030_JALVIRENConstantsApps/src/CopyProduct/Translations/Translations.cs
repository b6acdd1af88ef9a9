/*
 * Holds integer text ids for copy-product labels and messages; no text is kept here. Cancel 1,
 * ProductGroup 38 and ProductNumber 43 match the product viewer's Labels, but Description is 3772
 * here and 49 there, so the two screens look up different texts under the same name.
 */
namespace JALVIREN.Constants.Apps.CopyProduct.Translations
{
	public class Labels
	{
		public const int Add = 135;
		public const int Cancel = 1;
		public const int CASNo = 196;
		public const int Confirm = 2;
		public const int Delete = 211;
		public const int Description = 3772;
		public const int InactiveProduct = 5701;
		public const int InvalidData = 2048;
		public const int NoProductSelected = 19;
		public const int ProductGroup = 38;
		public const int ProductName = 177;
		public const int ProductNumber = 43;
		public const int ProductSelection = 11;
		public const int Save = 41;
		public const int SearchCriteria = 4408;
	}
	public class Messages
	{
		public const int AreYouSureYouWantToCopy0To1 = 5702;
		public const int InvalidProduct = 3230;
		public const int NoMoreLinkOfThisTypeMayBeAdded = 5472;
		public const int ProductIsAlreadyPresent = 5471;
		public const int TheProductCantBeLinkedToItself = 5477;
	}
}
