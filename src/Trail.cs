/*
 * Builds a fading ribbon mesh behind a moving object from a linked list of sample points, newest
 * first. Start creates a child object with its own mesh; other code then calls UpdateTrail each
 * frame, which moves or adds the head point, ages every point and cuts off the list after the
 * first expired one, then updateMesh turns the list into a triangle strip. Points are taken from
 * and returned to a static free list shared by every Trail instance.
 */
using UnityEngine;

public class Trail : MonoBehaviour
{

    /// <summary>
    /// Head of the recycled point pool, linked through Point.next and shared by all Trail
    /// instances.
    /// </summary>
    private static Point frees;

    public Material material;






    /// <summary>
    /// Angle in degrees and distances in world units that decide when the head point is frozen and
    /// a new one started.
    /// </summary>
    private const float maxAngle = 20;
    private const float minVertexDistance = 1.0f;
    private const float maxVertexDistance = 3.0f;


    /// <summary>
    /// The strip width grows from minWidth at a fresh point to maxWidth as its life reaches 0.
    /// </summary>
    public float minWidth = 0.7f;
    public float maxWidth = 3;

    /// <summary>
    /// Distance travelled, stored into each point and used as its texture u coordinate.
    /// </summary>
    float path = 0;
    Vector3 prevousPosition;
    GameObject trailObj;
    Mesh mesh;
    Transform _transform;
    Transform trailTransform;


    /// <summary>
    /// Reuses a pooled point when one exists and resets every field, including right, which
    /// Point.update leaves unchanged; otherwise allocates a new one.
    /// </summary>
    static Point createPoint(Transform trans, float path, Point next)
    {
        Point point = null;
        if (frees != null)
        {
            point = frees;
            frees = point.next;
            point.update(trans, path);
            point.next = next;
            point.right = trans.right;
            return point;
        }

        return new Point(trans, path, next);
    }

    /// <summary>
    /// Pushes point.next onto the pool, giving it the old pool head as its successor, and makes
    /// point the tail of the trail.
    /// </summary>
    static void clearNext(Point point)
    {
        if (point.next != null)
        {
            var temp = frees;
            frees = point.next;
            frees.next = temp;
            point.next = null;
        }
    }


    void Start()
    {
        // The trail lives on a child object with identity local transform; updateMesh converts
        // world points into this child's space.
        _transform = transform;
        trailObj = new GameObject("Trail");
        trailTransform = trailObj.transform;
        trailTransform.parent = _transform;
        trailTransform.localPosition = Vector3.zero;
        trailTransform.localRotation = Quaternion.identity;
        trailTransform.localScale = Vector3.one;

        MeshFilter meshFilter = (MeshFilter)trailObj.AddComponent(typeof(MeshFilter));
        // Reading meshFilter.mesh gives this object its own mesh instance, which OnDestroy
        // destroys.
        mesh = meshFilter.mesh;
        trailObj.AddComponent(typeof(MeshRenderer));

        trailObj.GetComponent<Renderer>().sharedMaterial = material;

        // Seeds distance tracking so the first UpdateTrail adds no jump to path.
        prevousPosition = _transform.position;
    }

    protected void OnDestroy()
    {
        if (mesh)
        {
            Destroy(mesh);
        }
    }


    Point start;


    /// <summary>
    /// isVisible false still advances and ages the list but leaves the mesh empty after Clear.
    /// </summary>
    public void UpdateTrail(float deltaTime, bool isVisible)
    {
        if (_transform == null)
            return;
        path += (_transform.position - prevousPosition).magnitude;
        // Wraps path to keep it small; since u = path * 0.25, the wrap shifts u by 250, a whole
        // number, so a repeating texture shows no seam.
        if (path > 1000)
            path -= 1000;
        prevousPosition = _transform.position;

        // On the first call two points are made at the same place: start, then a new head whose
        // next is that first point, so start.next exists below.
        if (start == null)
            start = createPoint(_transform, path, start);
        if (start.next == null)
            start = createPoint(_transform, path, start);

        bool frustumed = false;

        // Squared distance from the current position to the last frozen point, compared with
        // squared limits to avoid a square root.
        float d = (start.next.position - _transform.position).sqrMagnitude;

        // A new point starts only when that distance exceeds 1 unit and either exceeds 3 units or
        // the right vector has turned over 20 degrees from the head's; e.g. at 2 units with a 10
        // degree turn the head just moves, with 25 degrees a point is added.
        if (d > minVertexDistance * minVertexDistance)
        {
            if (d > maxVertexDistance * maxVertexDistance)
                frustumed = true;
            else if (Vector3.Angle(_transform.right, start.right) > maxAngle)
                frustumed = true;
        }

        if (frustumed)
        {
            // The old head stays fixed where it was and keeps aging.
            start = createPoint(_transform, path, start);
        }
        else
        {
            // update refreshes position and life but keeps right, so the angle test measures the
            // turn since this head was created.
            start.update(_transform, path);
        }
        int pointsCount = 0;

        // Life falls 0.5 per second from 1, so a point drops below -0.2 after 2.4 seconds; that
        // point is still counted, everything after it is cut, and the loop then ends.
        for (var index = start; index != null; index = index.next)
        {
            index.life -= deltaTime * 0.5f;
            if (index.life < -0.2f)
            {
                clearNext(index);
            }
            pointsCount++;
        }

        // A strip needs two points; with one, the previous mesh is left as it was.
        if (pointsCount < 2)
            return;


        mesh.Clear();

        if (isVisible)
        {
            updateMesh(pointsCount);
        }


    }

    /// <summary>
    /// Emits two vertices per point, offset half the width to each side along the stored right
    /// vector, and two triangles per neighbouring pair; pointsCount must equal the list length
    /// counted in UpdateTrail.
    /// </summary>
    void updateMesh(int pointsCount)
    {
        Vector3[] vertices = new Vector3[pointsCount * 2];
        Vector2[] uv = new Vector2[pointsCount * 2];
        int[] triangles = new int[(pointsCount - 1) * 6];
        Color[] colors = new Color[pointsCount * 2];
        var point = start;
       

        var index = 0;

        Matrix4x4 worldToLocal = trailTransform.worldToLocalMatrix;
        while (point != null)
        {
            // Lerp clamps its factor, so life 1 gives white, life 0 or below gives clear, and life
            // 0.5 gives halfway between.
            var color = Color.Lerp(Color.white, Color.clear, 1.0f - point.life);

            colors[index * 2] = color;
            colors[index * 2 + 1] = color;

            var w = Mathf.Lerp(minWidth, maxWidth, 1.0f - point.life);
            var offset = point.right * 0.5f * w;
            // Points are stored in world space and moved into the child's local space so the strip
            // appears at the recorded places while its object follows the parent.
            vertices[index * 2] = worldToLocal.MultiplyPoint(point.position - offset);
            vertices[index * 2 + 1] = worldToLocal.MultiplyPoint(point.position + offset);

            // u advances by 1 every 4 world units of travel; v spans 0 to 1 across the width.
            var vcoord = (point.path) * 0.25f;
            uv[index * 2] = new Vector2(vcoord, 0);
            uv[index * 2 + 1] = new Vector2(vcoord, 1);

            if (index > 0)
            {
                // For index 1: t = 0 and o = 2, giving triangles (0,1,2) and (3,2,1), the quad
                // between points 0 and 1.
                var t = (index - 1) * 6;
                var o = index * 2;
                triangles[t] = o - 2;
                triangles[t + 1] = o - 1;
                triangles[t + 2] = o;
                triangles[t + 3] = o + 1;
                triangles[t + 4] = o;
                triangles[t + 5] = o - 1;
            }
            point = point.next;
            ++index;
        }

        // Vertices are set before triangles, since Unity checks triangle indices against the
        // current vertex count.
        mesh.vertices = vertices;
        mesh.colors = colors;
        mesh.uv = uv;
        mesh.triangles = triangles;

    }

    /// <summary>
    /// One sample of the trail; next points to the older neighbour.
    /// </summary>
    class Point
    {
        public Vector3 position = Vector3.zero;

        public float life = 1;

        public float path;

        public Vector3 right;

        public Point next;

        public Point(Transform trans, float aPath, Point next)
        {
            this.next = next;
            position = trans.position;
            // Each stored position is raised 0.01 on world y.
            position.y += 0.01f;
            right = trans.right;
            life = 1.0f;
            path = aPath;
        }

        public void update(Transform trans, float aPath)
        {
            position = trans.position;
            position.y += 0.01f;
            life = 1.0f;
            path = aPath;
        }
    }
}
