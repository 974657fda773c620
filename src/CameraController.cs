using UnityEngine;

public class CameraController : MonoBehaviour
{
    public Transform target;
    public float distance = 10.0f;
    public float height = 3.0f;
    public float rotationDamping = 1.0f;

    private float currentRotationAngle;
    private float desiredRotationAngle;

    /// <summary>
    /// Runs in LateUpdate so the tank's movement from this frame's Update is already applied before
    /// the camera follows.
    /// </summary>
    void LateUpdate()
    {
        if (!target)
            return;

        // Calcular el ángulo de rotación deseado basado en la rotación del objetivo
        desiredRotationAngle = target.eulerAngles.y;

        // Calcular el ángulo de rotación actual suavizado
        currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, desiredRotationAngle, rotationDamping * Time.deltaTime);

        // Crear la rotación basada en el ángulo de rotación actual
        Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);

        // Actualizar la posición y rotación de la cámara
        transform.position = target.position - (currentRotation * Vector3.forward * distance) + Vector3.up * height;
        // Only yaw is followed, so the camera ignores the target's pitch and roll.
        transform.rotation = currentRotation;
    }
}
