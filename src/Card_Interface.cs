/// <summary>
/// Values the dinosaur cards give ModelCard's int fields. ModelCard takes platform 0 for Android.
/// </summary>
public static class Card_Platform_Interface {
	public const int android = 0;
}

/// <summary>
/// ModelCard's brand 0 and the other one.
/// </summary>
public static class Card_Brand_Interface {
	public const int pdcrafts = 0;
	public const int actiontoys = 1;
}

/// <summary>
/// The default skin, first in the cards' skin lists.
/// </summary>
public static class skin_option_1 {
	public const int mountain_dragon = 0;
}

/// <summary>
/// Places in the platform list the cards register: grass, dirt, ...
/// </summary>
public static class platform_options {
	public const int dirt = 1;
}

/// <summary>
/// Places in the background list the cards register: cloudysky, space, spotlight, ...
/// </summary>
public static class background_options {
	public const int spotlight = 2;
}
