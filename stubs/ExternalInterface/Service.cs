// Part of the stand-in for the web service externalinterface.asmx (no part of the library): what each
// operation answers, computed from the values of the call and the records kept from earlier calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CalroTro;

namespace ExternalInterfaceStandIn
{
    public class Service
    {
        private readonly Dictionary<int, obtazo> constituents = new Dictionary<int, obtazo>();
        private readonly Dictionary<int, obtazo> registrations = new Dictionary<int, obtazo>();
        private readonly Dictionary<int, obtazo> groups = new Dictionary<int, obtazo>();

        public object Answer(string op, ParameterInfo[] parameters, object[] values)
        {
            if (op == "ExportEventDataDelimited" || op == "ExportEventDataDelimitedDates")
            {
                int[] ids = (int[])values[0] ?? new int[0];
                return new EventDataExport { EventIDs = ids, StrResults = string.Join((string)values[1], ids) };
            }
            if (op == "ClearWaitlist")
            {
                return new ClearWaitList { EventID = (int)values[0] };
            }

            dknot answer = new dknot { ResultText = op + " " + string.Join(", ", parameters.Select((p, i) => p.Name + "=" + Describe(values[i]))) };
            switch (op)
            {
                case "LogOn":
                    if (string.IsNullOrEmpty((string)values[0]))
                    {
                        Refuse(answer, "a username is needed");
                    }
                    break;
                case "AppendConstitutantRecord":
                case "UpdateConstitutantRecord":
                    Constituent constituent = (Constituent)values[0];
                    constituents[constituent.DKConstituentId] = constituent;
                    break;
                case "UpdateRegistrationRecord":
                case "UpdateMembershipRecord":
                case "UpdateMembershipRecordRE":
                    Activity registration = (Activity)values[0];
                    registrations[registration.RegistrationId.GetValueOrDefault()] = registration;
                    break;
                case "UpdateProgramGroupRecord":
                    ProgramGroup group = (ProgramGroup)values[0];
                    groups[group.GroupNumber.GetValueOrDefault()] = group;
                    break;
                case "GetConstitutantRecord":
                    Find(answer, constituents, values[0], typeof(Constituent), false);
                    break;
                case "GetActivityRecord":
                    Find(answer, registrations, values[0], typeof(Activity), false);
                    break;
                case "GetMembershipRecord":
                    Find(answer, registrations, values[0], typeof(Membership), false);
                    break;
                case "GetMembershipRecordRE":
                    Find(answer, registrations, values[0], typeof(MembershipRE), false);
                    break;
                case "GetProgramGroupRecord":
                    Find(answer, groups, values[0], typeof(ProgramGroup), false);
                    break;
                case "DeleteConstituent":
                    Find(answer, constituents, values[0], typeof(Constituent), true);
                    break;
                case "DeleteActivity":
                    Find(answer, registrations, values[0], typeof(Activity), true);
                    break;
                case "GetUpdatedRegistrationKeys":
                    answer.Data = new obtazo[] { new UpdatedRegistrationKeys { RegistrationIDs = new UpdatedRegistrations { RegistrationId = registrations.Keys.OrderBy(k => k).ToArray() } } };
                    break;
            }
            return answer;
        }

        /// <summary>Answers the kept record of that key and type in Data, or drops it; a key not kept is refused.</summary>
        private static void Find(dknot answer, Dictionary<int, obtazo> records, object key, Type type, bool drop)
        {
            int id;
            obtazo record;
            if (!int.TryParse(Convert.ToString(key), out id) || !records.TryGetValue(id, out record) || !type.IsInstanceOfType(record))
            {
                Refuse(answer, "no " + type.Name + " is kept under key " + key);
            }
            else if (drop)
            {
                records.Remove(id);
            }
            else
            {
                answer.Data = new obtazo[] { record };
            }
        }

        private static void Refuse(dknot answer, string reason)
        {
            answer.ResultCode = 1;
            answer.ResultText += ": " + reason;
        }

        /// <summary>A value as the answer's text names it: a record by its key.</summary>
        private static string Describe(object value)
        {
            if (value == null)
            {
                return "null";
            }
            if (value is Constituent)
            {
                return "Constituent " + ((Constituent)value).DKConstituentId;
            }
            if (value is Activity)
            {
                return value.GetType().Name + " " + ((Activity)value).RegistrationId;
            }
            if (value is ProgramGroup)
            {
                return "ProgramGroup " + ((ProgramGroup)value).GroupNumber;
            }
            if (value is OrderStatus)
            {
                return "OrderStatus " + ((OrderStatus)value).OrderID;
            }
            if (value is Array)
            {
                return "[" + string.Join(",", ((Array)value).Cast<object>().Select(Describe)) + "]";
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("s");
            }
            return value.GetType().IsClass && !(value is string) ? value.GetType().Name : value.ToString();
        }
    }
}
