using UnityEngine;

public class HitChecker
{
    Transform drawParent;

    public HitChecker()
    {
    }
    /// <summary>
    /// Every drawn shape is parented under one "DrawParent" object, which is found by name or
    /// created on first use and then cached.
    /// </summary>
    DrawHitArea CreateDrawObject()
    {
        if (drawParent == null)
        {
            if (GameObject.Find("DrawParent") == null)
            {
                GameObject tempObj = new GameObject();
                tempObj.name = "DrawParent";
                drawParent = tempObj.transform;
            }
            else
            {
                GameObject tempObj = GameObject.Find("DrawParent");
                drawParent = tempObj.transform;
            }
        }

        GameObject drawObj = new GameObject();
        drawObj.transform.parent = drawParent;

        DrawHitArea drawCircle = drawObj.AddComponent<DrawHitArea>();

        return drawCircle;
    }

    public void DrawCircle(Vector3 origin, float range)
    {
        DrawHitArea drawCircle = CreateDrawObject();
        drawCircle.DrawCircle(origin, range);
    }

    public void DrawSector(Vector3 origin, float forwardAngle, float range, float angle)
    {
        DrawHitArea drawSector = CreateDrawObject();
        drawSector.DrawSector(origin, forwardAngle, range, angle);
    }

    public void DrawSquare(Vector3 origin, float width, float height, float angle)
    {
        DrawHitArea drawSquare = CreateDrawObject();
        drawSquare.DrawSquare(origin, width, height, angle);
    }

    /// <summary>
    /// Attack origin offset from the attacker by its own forward and right axes; e.g. front 2,
    /// right 0 is two units ahead.
    /// </summary>
    public Vector3 GetOriginPos(Transform attacker, float front, float right)
    {
        return attacker.position + (attacker.forward * front) + (attacker.right * right);
    }

    public bool IsHit_TargetCircle(Character_Skill.AttackRangeType_TargetCircle arTypeInfo, Transform attacker, Vector3 victimPos, float victimRadius)
    {
        // 원(ver2)
        // 원형, 내 자신의 위치에서 Range로 판정 생성.
        Vector3 originPos = GetOriginPos(attacker, 0, 0);

        // Adding the victim radius makes this a circle-vs-circle test on the XZ plane, with height
        // ignored.
        float range = arTypeInfo.Range + victimRadius;

        // 피격 대상과 공격판정 원점과의 거리의 제곱.
        float distance = V3ToV2DistanceSquared(originPos, victimPos);

        // Compares squared values so no square root is needed; a victim exactly on the edge counts
        // as hit.
        if (distance <= (range * range))
        {
            return true;
        }
        else
        {
            return false;
        }

    }

    public bool IsHit_Circle(Character_Skill.AttackRangeType_Circle arTypeInfo, Transform attacker, Vector3 victimPos, float victimRadius)
    {
        Vector3 originPos = GetOriginPos(attacker, arTypeInfo.Front, arTypeInfo.Right);

        float range = arTypeInfo.Range + victimRadius;

        // 피격 대상과 공격판정 원점과의 거리의 제곱.
        float distance = V3ToV2DistanceSquared(originPos, victimPos);

        if (distance <= (range * range))
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    public bool IsHit_Sector(Character_Skill.AttackRangeType_Sector arTypeInfo, Transform attacker, Vector3 victimPos, float victimsRadius)
    {
        Vector3 originPos = GetOriginPos(attacker, arTypeInfo.Front, arTypeInfo.Right);

        // victim 크기 추가.
        float range = arTypeInfo.Range + victimsRadius;

        // 원안에 포함 되는지 먼저 검사.
        float distance = V3ToV2DistanceSquared(originPos, victimPos);

        // The sector cannot reach anything outside its full circle, so this early reject also
        // skips the angle maths.
        if (distance > (range * range))
        {
            return false;
        }

        // 신체가 거대해서 부채꼴 판정 밖에 존재할때, 보정치.

        if (distance < (victimsRadius * victimsRadius))
        {
            return true;
        }


        // 피격 대상을 찾고, 대상이 부채꼴 안에 포함한지 확인.
        float sectorAngle = arTypeInfo.SectorAngle * 0.5f;
        // Height is dropped so the angle is measured on the XZ plane only.
        Vector3 toVictim = new Vector3(victimPos.x - originPos.x, 0, victimPos.z - originPos.z);

        // Sector direction is the attacker's forward rotated by the skill's Rotation in degrees
        // about Y.
        Vector3 forward = TransformAngle(Vector3.zero, attacker.forward, -arTypeInfo.Rotation).normalized;

        // The centre must lie within half the sector angle of its forward direction; Vector3.Angle
        // returns 0–180.
        if (Vector3.Angle(forward, toVictim) <= sectorAngle)
        {
            return true;
        }

        // 몹이 공격 범위 밖에서만 걸치는 경우 끝라인에서 원과 직선의 방정식으로 계산해본다.
        Vector3 leftPos = TransformAngle(Vector3.zero, forward * arTypeInfo.Range, -sectorAngle);
        Vector3 rightPos = TransformAngle(Vector3.zero, forward * arTypeInfo.Range, sectorAngle);

        if (IsMeetCircleAndVector2D(toVictim, victimsRadius, rightPos, Vector3.zero))
        {
            return true;
        }

        if (IsMeetCircleAndVector2D(toVictim, victimsRadius, leftPos, Vector3.zero))
        {
            return true;
        }

        return false;
    }

    public bool IsHit_Square(Character_Skill.AttackRangeType_Square arTypeInfo, Transform attacker, Vector3 victimPos, float victimRadius)
    {
        Vector3 originPos = GetOriginPos(attacker, arTypeInfo.Front, arTypeInfo.Right);

        // 시작 점에서 Width와 Height 만큼의 거리가 떨어져 있는 점을 구한다음 사각형 판정을 구한다.
        float x = originPos.x - (arTypeInfo.Width * 0.5f);
        float z = originPos.z - (arTypeInfo.Height * 0.5f);

        float angle = attacker.rotation.eulerAngles.y + arTypeInfo.Rotation;
        // Keeps the yaw in the 0–360 range before it is turned into radians.
        if (angle < 0f) angle += 360f;
        angle = angle * Mathf.Deg2Rad;

        return test2(new Vector2(victimPos.x, victimPos.z), victimRadius, new Rect(x, z, arTypeInfo.Width, arTypeInfo.Height), angle);
    }

    ///
    /// \fn bool test2(Vector2 circle, float circleRadius, Rect rect, float rectAngle)
    /// \brief Circle과 회전된 사각형의 충돌 테스트
    /// \param circle Circle의 X, Y 좌표
    /// \param circleRadius Circle의 반지름
    /// \param rect 사각형의 Rect
    /// \param rectAngle 사각형의 회전 각도 (라디안)
    /// \return 충돌했으면 true, 아니면 false
    /// 
    bool test2(Vector2 circle, float circleRadius, Rect rect, float rectAngle)
    {
        // 원을 회전시킴. (중심 좌표 기준)
        // 모두 Z좌표를 Y좌표로 사용하고 계산.

        float mCenterX = rect.x + rect.width / 2;
        float mCenterY = rect.y + rect.height / 2;
        float x = (Mathf.Cos(rectAngle) * (circle.x - mCenterX)
            - Mathf.Sin(rectAngle) * (circle.y - mCenterY) + mCenterX);
        float y = (Mathf.Sin(rectAngle) * (circle.x - mCenterX)
            + Mathf.Cos(rectAngle) * (circle.y - mCenterY) + mCenterY);

        float testX;
        float testY;

        // 가장 가까운 지점을 구함.
        // 원의 중심이 사각형의 왼쪽에 있을 경우 x값을 Rect.xMin으로 적용
        if (x < rect.x)
            testX = rect.x;
        // 원의 중심이 사각형의 오른쪽에 있을 경우 x값을 Rect.xMax으로 적용
        else if (x > (rect.x + rect.width))
            testX = (rect.x + rect.width);
        // 원의 중심이 사각형의 x좌표 범위 안에 있다면 circle.X를 그대로 사용함.
        else
            testX = x;

        // 원의 중심이 사각형의 위쪽에 있을 경우 y값을 Rect.YMin으로 적용
        if (y < rect.y)
            testY = rect.y;
        // 원의 중심이 사각형의 아래쪽에 있을 경우 y값을 Rect.YMax으로 적용
        else if (y > (rect.y + rect.height))
            testY = (rect.y + rect.height);
        // 원의 중심이 사각형의 y좌표 범위 안에 있다면 circle.Y를 그대로 사용함.
        else
            testY = y;

        bool isCollision = false;

        // 원의 중심과 위에서 구한 점의 거리가 원의 반지름보다 작으면 충돌한 것.
        float distance = findDistance(x, y, testX, testY);

        // The test is strict, so a circle that only touches the edge is not a hit; a radius of 0
        // never hits.
        if (distance < circleRadius)
        {
            isCollision = true;
        }
        else
        {
            isCollision = false;
        }

        return isCollision;
    }


    /// <summary>
    /// 원의 원점과 벡터의 충돌 체크.
    /// <para> 원점을 (a, b) 라 하고 평면위에 있는 벡터를 n = (x, y) 라고 한다.</para>
    ///               
    /// (x0 - a)(x0 - a) + (y0 - b)(y0 - b) = r * r  (벡터 끝 지점과 원점과의 거리 = 원의 반지름-> 직선과 원이 접점을 가짐)
    /// (x0 - a)x + (y0 - b) y = 0 (벡터 n(x, y)과 (P0-O)이 수직인 조건)
    /// </summary>
    /// <param name="circleOrigin"></param> 원의 원점.
    /// <param name="radius"></param> 원의 반경.
    /// <param name="anyVec"></param> 충돌하는 벡터 n(x, y).
    /// <param name="startVec"></param> 벡터 n(x, y)에 대한 시작 지점.
    public bool IsMeetCircleAndVector2D(Vector3 circleOrigin, float radius, Vector3 anyVec, Vector3 startVec)
    {
        // a, b
        float fromX = circleOrigin.x - startVec.x;
        float fromZ = circleOrigin.z - startVec.z;

        // 판별식 a, b, c
        float a = (anyVec.x * anyVec.x) + (anyVec.z * anyVec.z);
        float b = -((anyVec.x * fromX) + (anyVec.z * fromZ));
        float c = (fromX * fromX) + (fromZ * fromZ) - (radius * radius);

        // A negative discriminant means the line misses the circle, and a zero-length anyVec makes
        // a zero here.
        float disciminant = (b * b - a * c);

        if (disciminant >= 0f)
        {
            float calPos = ((-b - Mathf.Sqrt(disciminant)) / a);

            if ((calPos > 0f) && (calPos <= 1f))
            {
                return true;
            }
        }

        return false;
    }

    public float V3ToV2DistanceSquared(Vector3 origin, Vector3 anyPos)
    {
        float x_diff = anyPos.x - origin.x;
        float z_diff = anyPos.z - origin.z;

        return ((x_diff * x_diff) + (z_diff * z_diff));
    }

    /// <summary>
    /// Rotates (pos - origin) about Y by angle degrees on the XZ plane; the result is relative to
    /// origin, with y = 0.
    /// </summary>
    public Vector3 TransformAngle(Vector3 origin, Vector3 pos, float angle)
    {
        float radian = angle * Mathf.Deg2Rad;
        float cosAngle = Mathf.Cos(radian);
        float sinAngle = Mathf.Sin(radian);

        float vec_x = pos.x - origin.x;
        float vec_z = pos.z - origin.z;

        return new Vector3((vec_x * cosAngle) - (vec_z * sinAngle),
            0,
            (vec_x * sinAngle) + (vec_z * cosAngle));
    }

    public float findDistance(float x1, float y1, float x2, float y2)
    {
        float diffx = Mathf.Abs(x1 - x2);
        float diffy = Mathf.Abs(y1 - y2);

        float distance = Mathf.Sqrt((diffx * diffx) + (diffy * diffy));

        return distance;
    }
}
