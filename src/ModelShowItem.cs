using System;
using UnityEngine;

/// <summary>One model that a ModelsShow shows, and where the show's camera puts it in the picture.</summary>
[Serializable]
public class ModelShowItem
{
	/// <summary>The side or corner of the picture the model is aligned to.</summary>
	public enum CameraAlignmentType
	{
		Top,
		Bottom,
		Left,
		Right,
		LeftTop,
		LeftBottom,
		RightTop,
		RightBottom,
		Center,
	}

	public Transform model;
}
