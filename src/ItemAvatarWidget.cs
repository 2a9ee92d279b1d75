using UnityEngine;

/// <summary>
/// One avatar in the avatar drawer. Choosing it stores its index as the player's avatar.
/// </summary>
public class ItemAvatarWidget : AbstractWidget
{
	private const int COLUMN_COUNT = 5;
	private const int ITEM_SIZE = 120;

	public UISprite avatar;

	private int index;
	private UIEventListener.VoidDelegate delChosen;

	/// <summary>
	/// Items are laid out five to a row under the container, in index order.
	/// </summary>
	public static ItemAvatarWidget Create(GameObject container, int index, UIEventListener.VoidDelegate del)
	{
		GameObject go = (GameObject)Instantiate(Resources.Load("Prefab/Widget/ItemAvatar"));
		go.transform.parent = container.transform;
		go.transform.localPosition = new Vector3((index % COLUMN_COUNT) * ITEM_SIZE, -(index / COLUMN_COUNT) * ITEM_SIZE, 0);
		go.transform.localScale = new Vector3(1, 1, 1);

		ItemAvatarWidget item = go.GetComponent<ItemAvatarWidget>();
		item.index = index;
		item.delChosen = del;
		item.avatar.spriteName = "Avatar_" + index;
		UIEventListener.Get(go).onClick = item.Choose;
		return item;
	}

	private void Choose(GameObject go)
	{
		GameSettings.AvatarIndex = index;
		delChosen(go);
	}
}
