/// <summary>
/// The save state of one game: the chosen model, the camera and four lights.
/// </summary>
public class Game {
	public static Game current;

	public Character 	model;
	public CameraInfo 	cam;
	public SaveLight 	light_0;
	public SaveLight 	light_1;
	public SaveLight 	light_2;
	public SaveLight 	light_3;
}

public class Character {
	public int 			model_id;
	public int 			number_of_bones;

	public Character (int model_id) {
		this.model_id = model_id;
	}
}

public class CameraInfo {
}

public class SaveLight {
}
