using System.Collections.Generic;
using UnityEngine;

public static class Images
{
	private static Dictionary<IMAGE_TYPE, Texture2D> textures = new Dictionary<IMAGE_TYPE, Texture2D>();

	// Each image is loaded once from Resources/Images, under its IMAGE_TYPE name, and kept.
	public static Texture2D getTexture(IMAGE_TYPE image)
	{
		if (!textures.ContainsKey(image)) {
			textures[image] = Resources.Load<Texture2D>("Images/" + image);
		}
		return textures[image];
	}
}
