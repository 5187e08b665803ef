using UnityEngine;

public class NetworkCharacter : Photon.MonoBehaviour
{
	/// <summary>
	/// Until the first update arrives, a remote character moves toward the origin.
	/// </summary>
	Vector3 correctPlayerPos = Vector3.zero; //We lerp towards this
	Quaternion correctPlayerRot = Quaternion.identity; //We lerp towards this

	private void Update()
	{
		if(!photonView.isMine) {
			// Each frame closes Time.deltaTime * 5 of the remaining gap. At 60 fps that is about
			// 8%, so the character nears the target but never lands exactly on it.
			transform.position = Vector3.Lerp(transform.position, this.correctPlayerPos, Time.deltaTime * 5);
			transform.rotation = Quaternion.Lerp(transform.rotation, this.correctPlayerRot, Time.deltaTime * 5);
		}
	}

	private void OnPhotonSerializeView(PhotonStream stream, PhotonMessageInfo info)
	{
		if (stream.isWriting)
		{
			//We own this player: send the others our data
			stream.SendNext(transform.position);
			// Values must be sent in the same order they are read below, position first and then
			// rotation.
			stream.SendNext(transform.rotation);
		}
		else
		{
			//Network player, receive data
			this.correctPlayerPos = (Vector3)stream.ReceiveNext();
			this.correctPlayerRot = (Quaternion)stream.ReceiveNext();
		}
	}
}
