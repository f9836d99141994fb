/*
 * Steps through a list of objects so only one is active at a time, wrapping at both ends.
 */
using System.Collections.Generic;
using UnityEngine;

public class ShowRoutine : MonoBehaviour
{
	int index;
	public List<GameObject> groups;

	public void Next()
	{
		index++;
		SetNext ();
	}

	public void Back()
	{
		index--;
		SetNext ();
	}

	void SetNext()
	{
		DisableAll ();
		// Wraps the index: with 3 groups, Next from 2 gives 0, and Back from 0 gives 2.
		if (index > groups.Count - 1) 
			index = 0;
		else if (index < 0)
			index = groups.Count - 1;
		
		groups[index].SetActive (true);
	}

	void DisableAll()
	{
		foreach (var group in groups) {
			group.SetActive (false);
		}
	}
}
