/*
 * Flies the plane along its path, the children of path in order and round again, while enabled;
 * planeCAM enables it when the plane ride starts and PlaneStop_CarPath stops it.
 */
using UnityEngine;

public class CarPath : MonoBehaviour
{
	public Transform path;
	public float speed = 30f;

	private int currentNode;

	void Update()
	{
		if (path.childCount == 0)
		{
			return;
		}
		Transform node = path.GetChild(currentNode);
		transform.position = Vector3.MoveTowards(transform.position, node.position, speed * Time.deltaTime);
		if (transform.position == node.position)
		{
			currentNode = (currentNode + 1) % path.childCount;
		}
		else
		{
			transform.LookAt(node);
		}
	}

	public void PlaneStop_CarPath()
	{
		enabled = false;
	}
}
