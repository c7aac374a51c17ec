// Stand-in for NGUI's UISprite.
public class UISprite : UnityEngine.Component { public string spriteName; }
