namespace IXLAVIK.Medical.Nodes
{
using System;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor;

using System.Collections.Generic;

using System.Linq;


    internal class PlaneGeometryIntersectionImpl
    {
        // Inputs

        /// Input scene on which intersection will be performed
        public SoNode m_scene;
        
        /// The plane to do the intersection with
        public SbPlane m_plane;
        
        /// If TRUE, the segments are chained into faces. If FALSE, the result is a simple SoLineSet.
        public bool m_makePolylines;

        /// Epsilon threshold.
        /// If two points are within this value apart,
        /// then they are joined together. A vertex closer than this to the plane lies on it.
        public float m_epsilon;

        // Outputs

        /// Result of the computation, if polyMode is disabled. Its vertex property holds the segment coordinates.
        public SoLineSet m_lineSet;

        /// Winding type for the face set.
        public SoShapeHints m_shapeHints;

        /// Result of the computation, if polyMode is enabled.
        public SoIndexedFaceSet m_faceSet;

        /// Open boundaries that could not be closed into faces.
        public SoIndexedLineSet m_lineSet2;

        /// Selects the line set (0) or the face set (1).
        public SoSwitch m_switch;

        private SoCallbackAction m_cbAction;
        public int m_numSegs;
        public int m_numTris;
        public int m_numFaces;
        int m_numTrisIntersected;
        double m_sumOfEdges;
        List<LineSegment> m_segments;
        List<LineSegment> m_dupSegments;
        List<int> m_indices;
        List<int> m_faces;

public PlaneGeometryIntersectionImpl() {
   m_segments = new List<LineSegment>();
   m_dupSegments = new List<LineSegment>();
   m_indices = new List<int>();
   m_faces = new List<int>();
   
   m_cbAction = new SoCallbackAction();
   m_cbAction.AddTriangleCallback( typeof(SoShape), triangleCB );
}

        // Some static routines for testing the above conditions

        bool equals (float a, float b, float epsilon)
        {
            // The comparison is strict, so a difference of exactly epsilon counts as not equal.
            return System.Math.Abs(a - b) < epsilon;
        }

        float getDistance (SbPlane plane, SbVec3f point)
        {
            float d = plane.DistanceFromOrigin;
            // This is the signed distance, positive on the side the plane normal points to.
            return point.Dot(plane.Normal) - d;
        }



        // Here we intersect a given triangle with a plane and return the intersection segment.
        // Note that it is possible that the triangle is coplanar with the plane, or it is
        // adjacent to it, so we really have to focus on limiting our errors by epsilon.
        // Triangles entirely on one side of the plane or coplanar with it are rejected.
int intersectTri (SbVec3f v0, SbVec3f v1, SbVec3f v2, out SbVec3f p0, out SbVec3f p1)
{
    p0 = default(SbVec3f);
    p1 = default(SbVec3f);

    int numPositive = 0;
    int numNegative = 0;
    
    float[] d = new float[3];
    int[] coplanar = { -1, -1, -1 };
    int numCoplanar = 0;
    
    SbVec3f[] array = { v0, v1, v2 };
    //compute the offset 'distances' (closest signed distance)
    for (int i = 0; i < 3; i++)
    {
        d[i] = getDistance( m_plane, array[i] );
        if ( equals( d[i], 0.0f, m_epsilon ) ) {
            // Snapping to exactly 0 lets the edge loop below test di == 0.0 and di1 == 0.0 without
            // a tolerance.
            d[i] = 0.0f;
            coplanar[numCoplanar] = i;
            numCoplanar++;
        } 
        else if ( d[i] < 0.0 )
            numNegative++;
        else
            numPositive++;
    }
    
    // Return codes: -1 all below, 1 all above, -2 coplanar, 2 edge on plane, 0 crossing segment,
    // -3 no segment.
    if ( numNegative == 3 ) {
        return -1;
    } 
    
    if ( numPositive == 3 ) {
        return 1;
    } 
    
    if ( numCoplanar == 3 ) {
        return -2;
    }
    
    // With three coplanar vertices handled above, this means exactly two vertices are on the
    // plane, so the result is that edge.
    if ( numCoplanar > 1 ) {
        p0 = array[coplanar[0]];
        p1 = array[coplanar[1]];
        return 2;
    }
    
    int[] e = { 0, 1, 1, 2, 2, 0 };
    List<SbVec3f> l = new List<SbVec3f>();
    int last = -1;
    for (int j = 0; j < 3; j++) {
        int i = e[j*2];
        int i1 = e[j * 2 + 1];
        SbVec3f vi = array[i];
        SbVec3f vi1 = array[i1];
        
        float di = d[i];
        float di1 = d[i1];
        
        if ( di * di1 < 0.0 ) {
            // This point is reached only when the signs differ, so di - di1 is never zero. For
            // example, di = 2 and di1 = -1 give t = 2/3 along the edge from vi.
            float t = di / (di - di1);
            SbVec3f dif = vi1 - vi;
            l.Add( vi + dif * t );
        }
        else if ( di == 0.0 ) {
            // A vertex on the plane appears in two edges, once as i and once as i1; last keeps it
            // from being added twice in a row.
            if ( l.Count < 2 && last != i) { //the ( last != i ) test is a uniqueness test
                l.Add(vi);
                last = i;
            }
        }
        else if ( di1 == 0.0 ) {
            if ( l.Count < 2 && last != i1 ) { //the ( last != i1 ) test is a uniqueness test
                l.Add(vi1);
                last = i1;
            }
        }
    }
    
    if ( l.Count == 2 ) {
        p0 = l[0];
        p1 = l[1];
        return 0;
    }
    
    // Only one vertex touches the plane and nothing crosses it, so there is no segment.
    return -3;
}



        // This is the callback function for SoCallbackAction.

void triangleCB (SoCallbackAction action, ref SoPrimitiveVertex pv0, ref SoPrimitiveVertex pv1, ref SoPrimitiveVertex pv2)
{
    m_numTrisIntersected++;
    SbVec3f v0 = pv0.Point;
    SbVec3f v1 = pv1.Point;
    SbVec3f v2 = pv2.Point;
    SbVec3f lv0, lv1;
    float epsilon2 = m_epsilon;
    
    int numCross = intersectTri( v0, v1, v2, out lv0, out lv1 );
    
    switch (numCross) {
    case 0:
        if (m_rejectTrivialSegments) {
            //Prune out segments whose length is smaller than epsilon.
            if (lv0.Equals(lv1, epsilon2))
                return;
        }

        m_segments.Add( new LineSegment( lv0, lv1 ) );
        m_sumOfEdges += (lv1-lv0).Length();
        break;

    case 2:
        // triangle touches the plane with a whole edge
        if (m_rejectTrivialSegments) {
            if ( lv0.Equals(lv1, epsilon2) )
                return;
        }

        // An edge lying on the plane is reported once by each triangle sharing it. It is stored
        // only once, matching in either direction within epsilon.
        bool findDup = false;
        int sizeDup = m_dupSegments.Count;
        if (sizeDup > 0)
        {
            for (int i = 0; i < sizeDup; ++i)
            {
                int ii = i * 2;
                int ii2 = ii + 1;

                if (lv0.Equals(m_dupSegments[i].v0, epsilon2))
                {
                    if (lv1.Equals(m_dupSegments[i].v1, epsilon2))
                    {
                        findDup = true;
                        break;
                    }
                }
                else if (lv0.Equals(m_dupSegments[i].v1, epsilon2))
                {
                    if (lv1.Equals(m_dupSegments[i].v0, epsilon2))
                    {
                        findDup = true;
                        break;
                    }
                }
            }
        }

        if (!findDup)
        {
            m_dupSegments.Add(new LineSegment(lv0, lv1));
            m_sumOfEdges += (lv1 - lv0).Length();
        }
        break;
    }
}




// Normal of the triangle given by 3 points

SbVec3f computeNormal (SbVec3f p0, SbVec3f p1, SbVec3f p2)
{
    // Computes (p2 - p1) x (p0 - p1), so the winding of p0, p1, p2 decides the sign.
    SbVec3f a = p0 - p1;
    SbVec3f b = p2 - p1;
    return b.Cross(a);
}

// Normal of the face spanning m_indices[index0..index1]: the first vertex triple
// giving a non-zero normal is used, otherwise the default normal is returned.

SbVec3f computeNormal (int index0, int index1, ref SbVec3f defaultNormal)
{
    SbVec3f normal = new SbVec3f( 0.0f, 0.0f, 0.0f );
    SbVec3f cumNormal = defaultNormal;
    
    // The last two positions wrap around to index0 so that every consecutive triple of the face is
    // tried.
    for (int i=index0; i<=index1; i++) {
        int next, next2;
        if (i == index1 - 1) {
            next = index1;
            next2 = index0;
        }
        else if (i == index1) {
            next = index0;
            next2 = next + 1;
        }
        else {
            next = i + 1;
            next2 = i + 2;
        }
        
        // An index k refers to segment k/2, taking v0 when k is even and v1 when odd, matching the
        // vertex layout of LinesToMFVec3f. For example, 7 is v1 of segment 3.
        SbVec3f p0 = (m_indices[i] % 2 == 0)? m_segments[m_indices[i] / 2].v0 : m_segments[m_indices[i] / 2].v1;
        SbVec3f p1 = (m_indices[next] % 2 == 0)? m_segments[m_indices[next] / 2].v0 : m_segments[m_indices[next] / 2].v1;
        SbVec3f p2 = (m_indices[next2] % 2 == 0)? m_segments[m_indices[next2] / 2].v0 : m_segments[m_indices[next2] / 2].v1;
        SbVec3f faceNormal = computeNormal(p0, p1, p2);
        
        // A triple whose normal is zero within m_epsilon, from collinear or coincident points, is
        // skipped.
        if (!faceNormal.Equals(normal, m_epsilon)) {
            cumNormal = faceNormal;
            break;
        }
    }
    
    return cumNormal;
}


//-----------
// Conversion routines
//-----------



void LinesToMFVec3f (List<LineSegment> Lines, SoMFVec3f coords)
{
    coords.Count = Lines.Count * 2;
    SbNativeArray<SbVec3f> pts = coords.StartEditing(); 
    for (int i=0; i<Lines.Count; i++) {
        pts[i*2] = Lines[i].v0;
        pts[i*2+1] = Lines[i].v1;
    }
    coords.FinishEditing();
}

void IndicesToSoMFInt32(List<int> LIndices, SoMFInt32 indices)
{
    indices.Count = LIndices.Count;
    SbNativeArray<int> vals = indices.StartEditing( );
    for (int i=0; i<LIndices.Count; i++) {
        vals[i] = LIndices[i];
    }
    indices.FinishEditing();
}

/// <summary>
/// These flags are static, so they are shared by all instances.
/// </summary>
static bool m_sort = true;
static bool m_rejectTrivialSegments = false;
static bool xtraDebug = false;

public int recompute (SoNode scene, SbPlane plane, bool polyMode, float epsilon)
{
    if (scene == null) return -1;
    
    m_scene = scene;
    
    m_plane = plane;
    m_makePolylines = polyMode;
    m_epsilon = epsilon;
    
    m_sumOfEdges = 0.0;
    m_numTris = 0;
    m_numFaces = 0;
    m_segments.Clear();
    m_dupSegments.Clear();
    m_indices.Clear();
    m_faces.Clear();
    // Outputs are emptied first, so an early return leaves no stale geometry.
    m_lineSet.numVertices.Count = 0;
    m_faceSet.coordIndex.Count = 0;
    m_lineSet2.coordIndex.Count = 0;
    
    m_numTrisIntersected = 0;
    
    // A local action collects the intersection segments of all triangles in the scene.
    SoCallbackAction action = new SoCallbackAction(  );
    action.AddTriangleCallback( typeof(SoShape), triangleCB );
    action.Apply( m_scene );

    // Edge-on-plane segments are appended after the crossing segments, so they share one index
    // space.
    int firstDupSegment = m_segments.Count;
    int numDupSegments = m_dupSegments.Count;
    m_segments.AddRange( m_dupSegments );
    m_dupSegments.Clear();
    m_numSegs = m_segments.Count;
    
    if (m_numSegs == 0) {
        // try once more on the whole scene
        m_numTrisIntersected = 0;
        
        SoCallbackAction action2 = new SoCallbackAction(  );
        action2.AddTriangleCallback( typeof(SoShape), triangleCB );
        action2.Apply( m_scene );
        
        firstDupSegment = m_segments.Count;
        numDupSegments = m_dupSegments.Count;
        m_segments.AddRange( m_dupSegments );
        m_dupSegments.Clear();
        m_numSegs = m_segments.Count;
    }
    
    if (m_numSegs == 0) {
        return 1;
    }
    
    // At least 3 segments are needed to form a face.
    if ( polyMode && m_numSegs < 3) {
        return 1;
    }
    
    double avgEdge = m_sumOfEdges/m_numSegs;
    // The chaining tolerance is derived from the data, not taken from the caller. For example, an
    // average segment length of 2.0 gives 0.0002.
    float erDelta = (float)(avgEdge / 10000.0);
    m_epsilon = erDelta;
    int numIndices = m_numSegs*2;
    
    SbVec3f normal = plane.Normal;
    normal.Negate();
    normal.Normalize();
    
    SoVertexProperty vertexProps = (SoVertexProperty)m_lineSet.vertexProperty.Value; 
    
    LinesToMFVec3f( m_segments, vertexProps.vertex );
    // One negated plane normal is bound to all vertices.
    vertexProps.normal[0] = normal;
    vertexProps.normalBinding.Value  = SoVertexProperty.Bindings.OVERALL;
    
    if ( !polyMode ) { // just a line
        m_switch.whichChild.Value = 0;
        m_lineSet.numVertices.Count = m_numSegs;
        SbNativeArray<int> numVertices = m_lineSet.numVertices.StartEditing( );
        for (int i=0; i<m_numSegs; i++) {
            // Each line uses two consecutive vertices, one segment each.
            numVertices[i] = 2;
        }
        m_lineSet.numVertices.FinishEditing();
        return 0;
    }
    
    // Do the full face computation.
    
    List<bool> visited = new List<bool>( );
    // visited runs parallel to m_segments and marks segments already placed in a chain.
    visited.AddRange(System.Linq.Enumerable.Repeat(false, m_numSegs));
    
    if ( m_sort ) {
        m_segments.Sort();
        // The face indices refer to vertex positions, so after sorting the coordinates are written
        // again to stay aligned with m_segments.
        LinesToMFVec3f( m_segments, vertexProps.vertex );
    }
    
    // Assemble the faces as lists of indices: starting with an unused segment, the nearest
    // unused segment to the current end point is appended until the chain cannot be continued.
    // Then the face is closed (or marked as open) and a new chain is started.
    
    System.Console.WriteLine("Poly: "+m_numSegs+" total segments "+numDupSegments+" had duplicates.");

    List<bool> closed = new List<bool>();

    //Find the first unused segment
    int firstSeg = 0;
    if ( m_sort ) {
        int ii = 0 ;
        while ( ii < m_numSegs ) {
            if ( !visited[ii] ) {
                firstSeg = ii;
                break;
            }
            ii++;
        }
    } else {
        // Without sorting, a chain starts at the unvisited segment with the smallest v0 x.
        float leftPointX = Single.MaxValue;
        for (int ii=0; ii<m_numSegs; ii++) {
            if ( !visited[ii] ) {
                float x = m_segments[ii].v0[0];
                if (x < leftPointX) {
                    leftPointX = x;
                    firstSeg = ii;
                }
            }
        }
    }

    visited[firstSeg] = true;
    m_indices.Add( firstSeg*2 );
    m_indices.Add( firstSeg*2 + 1 );
    
    int numSegsUnused = m_numSegs-1;
    int oldNumSegsUnused = numSegsUnused;
    int faceArraySize = 2;
    // m_faces holds the offset in m_indices where each face starts. closed gets one entry per
    // finished face in the same order.
    m_faces.Add(0);
    
    SbVec3f startPoint = m_segments[firstSeg].v0;
    SbVec3f endPoint = m_segments[firstSeg].v1;
    int firstIndex = firstSeg;
    int startIndex = 0;
    
    System.Console.WriteLine("  Starting at seg "+firstSeg+" "+endPoint);

    List<int> debugVector = new List<int>();

    if ( xtraDebug )
        debugVector.Add( firstSeg );

    while ( numSegsUnused > 0 ) {

        // Only segments whose endpoint lies within epsilon can join. Because of <=, a later
        // segment at equal distance replaces an earlier one.
        float minDistance = m_epsilon;
        int maxArea = -1;
        int visitIndex = -1;

        int nextSeg;
        //Find nearest unused segment to the end of the current
        for (nextSeg = startIndex; nextSeg < m_numSegs; ++nextSeg) {
            if ( visited[nextSeg] == true) 
                continue;

            SbVec3f start = m_segments[nextSeg].v0;
            float dist = (endPoint-start).Length();
            if ( dist <= minDistance ) {
                minDistance = dist;
                maxArea = nextSeg;
                visitIndex = 0;
            }

            SbVec3f end = m_segments[nextSeg].v1;
            dist = (endPoint-end).Length();
            if ( dist <= minDistance ) {
                minDistance = dist;
                maxArea = nextSeg;
                visitIndex = 1;
            }
        } 

        if ( maxArea >= 0 ) {// have a match
            visited[maxArea] = true;
            if ( xtraDebug )
                debugVector.Add( maxArea );

            // visitIndex 0 means the match is at the segment's v0, so its v1 (index maxArea*2+1)
            // is appended and becomes the new end point. For example, segment 5 matched at v1
            // appends index 10, and endPoint becomes segment 5's v0.
            int newVertex = maxArea*2 + (1-visitIndex);
            m_indices.Add( newVertex );
            faceArraySize++;
            
            endPoint = (visitIndex==1)? m_segments[maxArea].v0: m_segments[maxArea].v1;
            
            numSegsUnused--;
            
            if ( numSegsUnused > 0 )
                continue;
        }

        // no connecting segment was found or all segments are used: close up this face
        if ( endPoint.Equals(startPoint, m_epsilon) && faceArraySize > 2 ) {
            closed.Add(true);
            
            if ( numSegsUnused == 0 ) {
                System.Console.WriteLine("    connected to first vertex. Done - All segs used!");
                break;
            }
            
            if ( numSegsUnused < 3 ){
                System.Console.WriteLine("    connected to first vertex. Done - Less than 3 segs unused");
                
                if ( faceArraySize < 3 ) {
                    // this face has just 2 points in it; don't include it
                    m_indices.RemoveAt( m_indices.Count - 1);
                    m_indices.RemoveAt( m_indices.Count - 1);

                    if (m_indices.Count > 0 && m_indices[m_indices.Count-1] == -1) {
                        m_indices.RemoveAt( m_indices.Count - 1);
                    }
                }
                break;
            }

            if ( faceArraySize < 3 ) {
                System.Console.WriteLine("    connected to first vertex. Reject face < 3 indices. numSegsUnused: "+numSegsUnused);
                m_indices.RemoveAt( m_indices.Count - 1);
                m_indices.RemoveAt( m_indices.Count - 1);

                if (m_indices.Count > 0 && m_indices[m_indices.Count-1] == -1) {
                    m_indices.Add( -1 );
                }
            }
            else {
                System.Console.WriteLine("    connected back to first vertex. New face. numSegsUnused: "+numSegsUnused);
                m_indices.Add( -1 );
                m_faces.Add( m_indices.Count );
                faceArraySize = 0;
            }
        }
        else {
            System.Console.WriteLine("    stopped without finding first vertex. numSegsUnused: "+numSegsUnused);
            // open boundary
            
            if ( faceArraySize < 3 ) {
                m_indices.RemoveAt( m_indices.Count - 1);
                m_indices.RemoveAt( m_indices.Count - 1);
                // The previous face's -1 is dropped only when no chain follows; otherwise the next
                // chain would join that face.
                if ( m_indices.Count > 0 && m_indices[m_indices.Count-1] == -1 && numSegsUnused < 3) {
                    m_indices.RemoveAt( m_indices.Count - 1);
                }
            }
            else {
                closed.Add( false );
                m_indices.Add( -1 );
                m_faces.Add(m_indices.Count);
                faceArraySize = 0;
            }
        }

        // Fewer than 3 unused segments cannot form another face.
        if ( numSegsUnused < 3 )
            break;

        //else restart traversing from first unused segment
        maxArea = 0; //reuse this as a temp holder for the first segment found
        if ( m_sort ) {            
            for (int ii=0; ii < m_numSegs; ii++) {
                if ( visited[ii] == false) {
                    maxArea = ii;
                    startIndex = ii + 1;
                    break;
                }
            }
        } else {
            float leftPointX = Single.MaxValue;
            for (int ii=0; ii<m_numSegs; ii++) {
                if ( !visited[ii] ) {
                    float x = m_segments[ii].v0[0];
                    if (x < leftPointX) {
                        leftPointX = x;
                        maxArea = ii;
                    }
                }
            }
        }
        visited[maxArea] = true;
        numSegsUnused--;
        
        startPoint = m_segments[maxArea].v0;
        endPoint = m_segments[maxArea].v1;
        firstSeg = maxArea;

        m_indices.Add( maxArea*2 );
        m_indices.Add( maxArea*2 + 1 );
        faceArraySize = 2;
        
        // This stops the loop if a pass consumed no segment.
        if ( numSegsUnused > 0 && numSegsUnused == oldNumSegsUnused ) {
            System.Console.WriteLine("  uh-oh. Last pass did not reduce numSegsUnused "+numSegsUnused);
            break;
        }
        oldNumSegsUnused = numSegsUnused;
        System.Console.WriteLine("  Starting again at seg "+maxArea+" "+endPoint);
    } //while
    
    int numFaces = m_faces.Count; 	//m_faces could have a terminating index count, which we do not want here.
    int lightSize = m_indices.Count;
    // After the last face is closed, an offset equal to m_indices.Count may have been added with
    // no face behind it, so it is not counted.
    if ( m_faces[numFaces-1] >= lightSize)	// see above
        numFaces--;
    // Orient the closed faces along the plane normal
    for (int i=0; i<numFaces; i++) {
        if ( !closed[i] )
            continue;

        int start = m_faces[i];
        // Subtracting 2 skips the -1 that closes this face, so the range covers only vertex
        // indices.
        int stop = (i==numFaces-1)?lightSize-1: m_faces[i+1]-2;
        SbVec3f faceNormal = computeNormal( start, stop, ref normal);
        float orient = faceNormal.Dot(normal);

        // Closed outlines are turned so their normal agrees with the negated plane normal.
        if ( orient < 0.0 ) {
            System.Console.WriteLine("  Reversing indices for boundary "+i);
            // Reversal is in place and keeps the range length, so the offsets in m_faces stay
            // valid.
            m_indices.Reverse(start, stop-start+1);
        }
    }

    // Hole handling; any faces that are open boundaries are moved into a separate
    // list of hole edges.
    for (int i=numFaces-1; i>=0; i--) {
        if ( closed[i] )
            continue;

        int start = m_faces[i];
        int stop; 
        if (i==numFaces-1) 
            stop = lightSize-1;
        else 
            stop = m_faces[i+1]-1;

        int currHole = m_lineSet2.coordIndex.Count;
        int numHole = stop - start + 1;
        for (int j=0; j<numHole; j++)
            m_lineSet2.coordIndex[currHole+j] = m_indices[start+j];

        m_indices.RemoveRange(start, numHole);
    }
    lightSize = m_indices.Count;

    if ( lightSize > 0 ) {
        // The face set needs a trailing -1 after the last face.
        if ( m_indices[m_indices.Count-1] != -1) {
            m_indices.Add(-1);
            lightSize++;
        }
        IndicesToSoMFInt32(m_indices,m_faceSet.coordIndex);
    } else {
        m_faceSet.coordIndex.Count = 0;
    }

    // With several outlines, odd winding lets nested outlines act as holes.
    if ( numFaces > 1 && lightSize > 0 )
        m_shapeHints.windingType.Value = SoShapeHints.WindingTypes.ODD_TYPE;
    else
        m_shapeHints.windingType.Value = SoShapeHints.WindingTypes.NO_WINDING_TYPE;
    
    // Child 1 is the face set.
    m_switch.whichChild.Value = 1;
    
    
    return 0;
}


    }
}
