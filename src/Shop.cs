/// <summary>
/// A concrete shop component with no members of its own; all of its behaviour comes from ShopNm.
/// </summary>
public class Shop : Pirates.Tool.ShopNm {




}
