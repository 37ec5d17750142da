/// <summary>
/// Every frame, casts a ray from the object's position along its local down axis. If the ray hits a
/// mesh collider whose renderer's material has a Texture2D main texture, it paints the texel under
/// the hit point black and uploads the change.
/// </summary>
[System.Serializable]
public class Butta : UnityEngine.MonoBehaviour {
    
    public Butta() {
    }
    
    public void Start() {
        
    }
    
    public void Update() {
        UnityEngine.RaycastHit hit = default(UnityEngine.RaycastHit);
        UnityEngine.Vector3 forward = base.transform.TransformDirection(-UnityEngine.Vector3.up);
        UnityEngine.Renderer renderer = default(UnityEngine.Renderer);
        if (UnityEngine.Physics.Raycast(base.transform.position, forward, out hit)) {
            renderer = hit.collider.GetComponent<UnityEngine.Renderer>();
        }
        // On a miss, hit.collider is null, so this is null and the method returns. The cast also
        // rejects non-mesh colliders, since textureCoord is only meaningful for a MeshCollider.
        UnityEngine.MeshCollider meshCollider = hit.collider as UnityEngine.MeshCollider;
        if (renderer == null || meshCollider == null) {
            return;
        }
        UnityEngine.Texture2D tex = renderer.material.mainTexture as UnityEngine.Texture2D;
        if (tex == null) {
            return;
        }
        UnityEngine.Vector2 pixelUV = hit.textureCoord;
        // The UV scales to pixels and truncates: for example, UV (0.5, 0.25) on a 256x128 texture
        // gives pixel (128, 32).
        pixelUV.x = pixelUV.x * tex.width;
        pixelUV.y = pixelUV.y * tex.height;
        tex.SetPixel((int)pixelUV.x, (int)pixelUV.y, UnityEngine.Color.black);
        tex.Apply();
    }
    
    public void Main() {
    }
}
