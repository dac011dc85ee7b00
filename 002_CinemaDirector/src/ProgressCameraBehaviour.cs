/*
 * Moves a camera along the player, easing its position, aim and field of view toward targets read
 * from setup curves at the current progress value. Start runs the base setup and, when instant,
 * snaps straight to the targets. Update eases toward them every frame. Both build the targets the
 * same way: the axis rotation first, then the position, then the rotation aimed from that
 * position.
 */
using System;
using UnityEngine;

[Serializable]
public class ProgressCameraBehaviour : CameraBehaviour {
    public override void Start(CameraController camera, VPlayer player, bool instant) {
        base.Start(camera, player, instant);
        if (instant) {
            Quaternion axisRotation = AxisRotation();
            this.cachedTransform.position = DesiredPosition(axisRotation);
            this.cachedTransform.rotation = DesiredRotation(this.cachedTransform.position, axisRotation);
        }
    }

    public Quaternion AxisRotation() {
        // The axis faces forward or backward along z, following the sign of
        // player.team.myCourtSide.
        return Quaternion.LookRotation(player.team.myCourtSide * Vector3.forward);
    }

    public Vector3 DesiredPosition(Quaternion axisRotation) {
        Vector3 pos = axisRotation * setup.posDisplace.GetDisplace(progress);
        // Keeps the size of z but takes the sign of the player's z, so a displacement z of -3 with
        // the player at z 5 becomes 3.
        pos.z = Mathf.Sign(playerTransform.position.z) * Mathf.Abs(pos.z);
        Vector3 playerPos = playerTransform.position;
        playerPos.y *= setup.posDisplace.GetPlayerHeightFactor(progress);
        return Vector3.Scale(playerPos + pos, setup.playerPosMult);
    }
    public Quaternion DesiredRotation(Vector3 position, Quaternion axisRotation) {
        Vector3 lookDisplace = setup.lookCurveDisplace.GetDisplace(progress);
        // Fixing z at -1 places the look point a unit behind the player along the axis, whatever
        // the curve gives.
        lookDisplace.z = -1f;
        Vector3 playerPos = playerTransform.position;
        playerPos.y *= setup.lookCurveDisplace.GetPlayerHeightFactor(progress);
        Vector3 look = playerPos + axisRotation * lookDisplace;
        Quaternion desiredRotation = Quaternion.LookRotation(look - position, -player.myCourtSide * camera.up);
        float influence = setup.ballInfluenceCurve.Get(progress);
        // Quaternion.Lerp clamps influence to 0..1, so 1 aims fully at the ball.
        if (influence > 0 && player.ball != null) {
            Vector3 ballPos = player.ball.cachedTransform.position;
            Vector3 ballVect = Vector3.Scale(ballPos - position, setup.ballScale);
            // A zero vector is skipped because LookRotation has no direction to face.
            if (ballVect != Vector3.zero) {
                Quaternion ballRot = Quaternion.LookRotation(ballVect, camera.up);
                desiredRotation = Quaternion.Lerp(desiredRotation, ballRot, influence);
            }
        }
        return desiredRotation;
    }
    
    public override void Update(float deltaTime) {
        Quaternion axisRotation = AxisRotation();
        Vector3 desiredPosition = DesiredPosition(axisRotation);
        // Each axis eases at its own rate from setup.speedVect.
        Vector3 position = Vector3Ex.LerpSeparate(cachedTransform.position, desiredPosition, setup.speedVect * deltaTime);
        this.cachedTransform.position = position;
        this.cachedTransform.rotation = Quaternion.Lerp(this.cachedTransform.rotation, 
                                                   DesiredRotation(desiredPosition, axisRotation), 
                                                   this.rotSpeed * deltaTime);		
        myCamera.fieldOfView = Mathf.Lerp(myCamera.fieldOfView, setup.fieldOfView, setup.fovSpeed * deltaTime);
    }
}
