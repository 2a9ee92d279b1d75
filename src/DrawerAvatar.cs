/*
 * Panel for editing the player's name and avatar. Start builds ten avatar items that call OnUpdate
 * when picked, records the starting avatar index and refreshes the display. OnSubmit saves a valid
 * name to GameSettings or restores the stored one. OnDestroy reports an avatar change only if the
 * index differs from the one recorded at Start.
 */
using UnityEngine;

public class DrawerAvatar : AbstractWidget
{
	public GameObject container;
	public ImageButtonWidget btnClose;
	
	public UISprite avatar;
	public UIEventListener.VoidDelegate delupdate;
	public UIInput input;
	private int oldAvatar;
	

	void	OnDestroy()
	{
		if( GameSettings.AvatarIndex != this.oldAvatar )
		{
			UMengConstant.CheckHeadChange(GameSettings.AvatarIndex);
		}
	}
	
	//========================
	// OnSubmit
	//========================
	
	public void	OnSubmit()
	{
		// NGUI markup symbols are stripped first, so text made only of markup becomes empty and is
		// rejected.
		string name = NGUIText.StripSymbols( this.input.value );
		
		if( !string.IsNullOrEmpty( name ) && InvalidNames.isValidName( name ) )
		{
			GameSettings.HeroName = name;
			UMengConstant.CheckFirstPersonalNameChange( i18n.GetString( 22 ) );
			PlatformUtil.Instance.Push_SetUserName( GameSettings.HeroName );
			this.OnUpdate( null );
			
			if( null != this.delupdate )
				this.delupdate( null );
		}
		else
			this.input.value = GameSettings.HeroName;
	}
	
	public void OnUpdate( GameObject obj )
	{
		this.input.value = GameSettings.HeroName;
		this.avatar.spriteName = "Avatar_" + GameSettings.AvatarIndex;
		
		if( null != this.delupdate )
			this.delupdate( null );
	}
	
	// Use this for initialization
	void Start ()
	{
		for( int i = 0; i < 10; i++ )
		{
			ItemAvatarWidget.Create( this.container, i, this.OnUpdate );
		}
		
		this.oldAvatar = GameSettings.AvatarIndex;
		
		this.OnUpdate( null );
	}
}
