/*
 * Plays sources in sequence, each after the previous clip stops, turning target a further 36
 * degrees before each; after six clips and end_time it quits.
 */
using UnityEngine;

public partial class Player : MonoBehaviour
{
	public Transform target;
	public AudioSource[] sources;
	public float slide_time = 1, flip_animation_time = 1, end_time = 1;
	float timecache, animate;
	int cursor;

	public Player()
	{
		this.sources = new AudioSource[0];
	}

	void Start()
	{
		timecache = Time.time;
		animate = flip_animation_time + slide_time;
	}
	
	// Update is called once per frame
	void Update()
	{
		float ang = 0;
		float pos_time = Time.time - timecache;
		if (pos_time < slide_time)
			return;
		pos_time -= slide_time;
		if (cursor == 0 || !sources[cursor-1].isPlaying)
		{
			if (animate > 0)
			{
				animate -= Time.deltaTime;
				// Angle ramps 0 to 36 over flip_animation_time, then holds for slide_time; e.g.
				// with both at 1, animate 1.5 gives 18.
				ang = Mathf.Clamp01(1.0f - (animate - slide_time) / flip_animation_time) * 36;
			}
			else if (cursor > 5)
			{
				end_time -= Time.deltaTime;
				if (end_time < 0)
				{
					Application.Quit();
				}
			}
			else
			{
				sources[cursor].Play();
				++cursor;
				// Resetting animate starts the next turn once this clip ends.
				animate = flip_animation_time + slide_time;
			}
		}
		target.localRotation = Quaternion.Euler(new Vector3(0, 36 * cursor + ang , 0));
	}
}
