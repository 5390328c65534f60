using System;
using System.Collections.Generic;
using System.Linq;

using mileRel;

namespace mileRel.Controller
{
    /// <summary>
    /// Storage of one patient's vaccinations and their observations, on the entity context the
    /// window hands in. The bool results tell the window whether the save went through; a failure
    /// gives false and leaves the message to the window.
    /// </summary>
    public class ImmunizationDbController
    {
        private Ehr_VcEntities _context;

        public ImmunizationDbController(Ehr_VcEntities context)
        {
            _context = context;
        }

        public talriraPat GetPatInfo(string patId)
        {
            return (from c in _context.talriraPats where c.PatId == patId select c).FirstOrDefault();
        }

        public Ehr_Vc GetVcInfo(Guid recNo)
        {
            return (from c in _context.mileRel where c.RecNo == recNo select c).FirstOrDefault();
        }

        public List<mileRelObservation> GetVcObservationList(Guid vcRecNo)
        {
            return (from c in _context.mileRelObservation where c.VcRecNo == vcRecNo select c).ToList();
        }

        public bool AddEhr_Vc(Ehr_Vc vc)
        {
            try
            {
                _context.mileRel.AddObject(vc);
                _context.SaveChanges();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// On a revision the list holds the observations DeleteVcObservationList removed from the
        /// old record, now pointing at the new one; they are stored again under it.
        /// </summary>
        public bool AddVcObservationList(List<mileRelObservation> list)
        {
            try
            {
                foreach (mileRelObservation obs in list)
                {
                    _context.mileRelObservation.AddObject(obs);
                }
                _context.SaveChanges();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool DeleteVcObservationList(Guid vcRecNo)
        {
            try
            {
                foreach (mileRelObservation obs in GetVcObservationList(vcRecNo))
                {
                    _context.DeleteObject(obs);
                }
                _context.SaveChanges();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A revised record is kept, marked removed: the registry send skips rows with a
        /// RemovedDate.
        /// </summary>
        public bool SetEhr_VcAsRemoved(Ehr_Vc vc)
        {
            try
            {
                vc.RemovedDate = DateTime.Now;
                _context.SaveChanges();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
