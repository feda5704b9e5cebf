/*
 * Flag that the tests set to make a button on its GameObject ignore clicks.
 */
using UnityEngine;

public class BlockableButton : MonoBehaviour
{
	public bool Blocked;
}
