/*
 * Holds one neighbour route (direction, target number, IP and port) and defines equality between
 * routes by target number alone, for removing duplicate routes from a list.
 */
using System;
using System.Collections.Generic;

namespace BRAVEBEX.Repeater.CPS
{
    [System.Serializable]
    public class NERouter
    {
        private int _derection;
        private string _targetNO;
        private string _targetIP;
        private int _targetPort;

        public int Direction
        {
            set { _derection = value; }
            get { return _derection; }
        }

        public string TargetNO
        {
            set { _targetNO = value; }
            get { return _targetNO; }
        }

        public string TargetIP
        {
            set { _targetIP = value; }
            get { return _targetIP; }
        }

        public int TargetPort
        {
            set { _targetPort = value; }
            get { return _targetPort; }
        }
    }

    //泛型列表Distinct时使用的比较类
    public class NERouterComparer : IEqualityComparer<NERouter>
    {
        /// <summary>
        /// Two routes count as equal when their TargetNO strings match, whatever their Direction,
        /// TargetIP and TargetPort, so Distinct keeps only the first route for each target number;
        /// two routes whose TargetNO are both null also compare equal.
        /// </summary>
        public bool Equals(NERouter r1, NERouter r2)
        {
            if (Object.ReferenceEquals(r1, r2))
            {
                return true;
            }

            //Check whether any of the compared objects is null  
            if (Object.ReferenceEquals(r1, null) || Object.ReferenceEquals(r2, null))
            {
                return false;
            }

            //Check whether the routers' TargetNO are equal.  
            return r1.TargetNO == r2.TargetNO;
        }

        /// <summary>
        /// Hashes only TargetNO, in line with Equals, so equal routes fall into the same bucket; a
        /// null route or a null TargetNO hashes to 0.
        /// </summary>
        public int GetHashCode(NERouter router)
        {
            //Check whether the object is null  
            if (Object.ReferenceEquals(router, null))
            {
                return 0;
            }

            //Get hash code for the TargetNO field.  
            return router.TargetNO == null ? 0 : router.TargetNO.GetHashCode();
        }
    }
}
