/*
 * Forwards transaction control to TDBManager. BeginTransation, CommitTransation and
 * RollBackTransation each call the matching TDBManager method and pass any exception on unchanged.
 * CommitTransation returns TDBManager's bool result as it is.
 */
using com.PelraVo.Common;
using System;

namespace com.YW.Models
{
    public class TDBTransation
    {
        public static void BeginTransation()
        {
            try
            {
                TDBManager.BeginTransation();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool CommitTransation()
        {
            try
            {
                return TDBManager.CommitTransation();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void RollBackTransation()
        {
            try
            {
                TDBManager.RollBackTransation();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
