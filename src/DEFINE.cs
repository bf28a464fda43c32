/*
 * Gathers the program's fixed values in one static class: length limits, a settings path, name and
 * version strings, the element names for timetable data and for each time and space constraint,
 * default file and folder names, and three flag strings. Callers read every member through the
 * class name, so there is no instance to create and no required call order. Members declared const
 * are fixed when the code is built. The static string fields are ordinary writable fields: any
 * code may reassign them, and every later reader sees the new value. Many tag fields hold
 * identical text, so a value alone does not show which constraint it belongs to.
 */
using System; 
using ConnectServerVEMIS; 

namespace TimeTableLinking.Globals
{
    /// <summary>
    /// const
    /// </summary>
    public static class DEFINE
    {
        /// <summary>
        /// The eight length limits are const, so the compiler copies each number into the code that
        /// reads it, and another assembly keeps the old number until it is rebuilt. Teacher, room
        /// and building share 50, students and activity tags share 20, and subjects get 25. A check
        /// written against one limit is therefore not interchangeable with another, even where two
        /// numbers happen to match.
        /// </summary>
        public const int __MAX_TEACHER_LEN = 50; 
        public const int __MAX_STUDENTS_LEN = 20; 
        public const int __MAX_SUBJECT_LEN = 25; 
        public const int __MAX_ROOM_LEN = 50; 
        public const int __MAX_ACTIVITY_TAG_LEN = 20;
        public const int __MAX_BUILDING_LEN = 50;
        /// <summary>
        /// Unlike the limits above it, which are named for single names, these two limits are named
        /// for lists: 100 for activity id lists and 500 for time lists.
        /// </summary>
        public const int __MAX_ACTIVITY_ID_LIST_LEN = 100;
        /// <summary>
        /// At 500 this is the largest limit. Because it is a const int, an expression built from
        /// it, such as __MAX_TIME_LIST_LEN * 2 giving 1000, is also evaluated at compile time.
        /// </summary>
        public const int __MAX_TIME_LIST_LEN = 500; 

        /// <summary>
        /// Its only use in this class is to build __SUB_KEY. Because both are const, the compiler
        /// folds the concatenation, so a change to this text reaches callers only when they are
        /// rebuilt.
        /// </summary>
        public const string __COMPANY = "AlsaVan VEMIS";
        /// <summary>
        /// The verbatim @ strings keep each backslash as a literal character rather than an escape.
        /// Joining the three parts yields SOFTWARE, a backslash, the company text, then
        /// \VEMIS_Timetable: three segments separated by two backslashes. Since every part is
        /// const, the result is itself a compile-time constant and can appear in switch labels or
        /// attribute arguments.
        /// </summary>
        public const string __SUB_KEY = @"SOFTWARE\" + __COMPANY + @"\VEMIS_Timetable";
        /// <summary>
        /// The name is the exact text TimetableID. String == in C# is ordinal and case-sensitive,
        /// so a value spelled timetableid would not match it.
        /// </summary>
        public const string __TIMETABLEID = "TimetableID";

        /// <summary>
        /// Holds the same text as AppName and Tag_VEMIS_Timetable, but it is const and cannot
        /// change at run time. If either static field is reassigned, comparisons against this
        /// constant still use the built-in text, so the three values can then differ.
        /// </summary>
        public const string VEMIS_Timetable_Signature = "VEMIS_Timetable"; 
        
        /// <summary>
        /// A plain string, not a System.Version. Ordering it as text gives the wrong order for
        /// multi-digit parts: an ordinal comparison puts 1.10.0 before 1.2.0, because at the third
        /// character '1' sorts before '2'. System.Version parsing compares each part as a number
        /// instead. The field is static and not readonly, so any code can overwrite it.
        /// </summary>
        public static string Version = "1.2.0"; 
        /// <summary>
        /// Static and writable, so a reassignment here affects every later reader in the process.
        /// It starts with the same text as VEMIS_Timetable_Signature.
        /// </summary>
        public static string AppName = "VEMIS_Timetable"; 
        /// <summary>
        /// Holds an empty string rather than a null reference, so a test such as x == null is false
        /// for it, while string.IsNullOrEmpty treats it as empty. It is writable like the other
        /// static fields, so assigning it changes the value for every later use.
        /// </summary>
        public static string NULL = ""; 

        /// <summary>
        /// The tag fields from here on hold element names as text. This one is all lower case,
        /// unlike the capitalised names around it. Since == on strings is case-sensitive, Version
        /// or VERSION would not match it.
        /// </summary>
        public static string Tag_Version = "version"; 
        /// <summary>
        /// Same text as the signature constant and AppName. Code that compares against this field
        /// follows any reassignment of it, while code using the const does not.
        /// </summary>
        public static string Tag_VEMIS_Timetable = "VEMIS_Timetable";

        /// <summary>
        /// Comments, Institution_Name and Hours_List are declared with no singular item tag beside
        /// them, unlike the container and item pairs further down.
        /// </summary>
        public static string Tag_Comments = "Comments";
        public static string Tag_Institution_Name = "Institution_Name";
        public static string Tag_Hours_List = "Hours_List";

        /// <summary>
        /// Name and Number carry no owner prefix, so one string serves every name or count that
        /// uses them. A bare value of Name therefore does not by itself say whose name it is.
        /// </summary>
        public static string Tag_Name = "Name";
        public static string Tag_Number = "Number";
        /// <summary>
        /// Days_List, like Hours_List, has no matching singular tag declared in this class.
        /// </summary>
        public static string Tag_Days_List = "Days_List";
        /// <summary>
        /// Students_List opens the student names. Number_of_Students is a count, and Year, Group
        /// and Subgroup are the level names declared here and at Tag_Year.
        /// </summary>
        public static string Tag_Students_List = "Students_List";
        public static string Tag_Number_of_Students = "Number_of_Students";
        /// <summary>
        /// Group and Subgroup have no prefix, so each is the same string everywhere it is compared.
        /// </summary>
        public static string Tag_Group = "Group";
        public static string Tag_Subgroup = "Subgroup";


        /// <summary>
        /// From here the lists follow one pattern: a plural container ending in _List and a
        /// singular item name, such as Teachers_List with Teacher. The item text Teacher is also
        /// the value of several teacher constraint fields below, so the two cannot be told apart by
        /// value.
        /// </summary>
        public static string Tag_Teachers_List = "Teachers_List"; 
        public static string Tag_Teacher = "Teacher";

        /// <summary>
        /// Subjects_List and Subject follow the same pairing. The text Subject is reused by the
        /// subject room constraints further down.
        /// </summary>
        public static string Tag_Subjects_List = "Subjects_List";
        public static string Tag_Subject = "Subject";
        
        /// <summary>
        /// Buildings_List and Building pair like the others. No constraint field below holds the
        /// bare text Building, because the building constraints use longer names such as
        /// Max_Building_Changes_Per_Day.
        /// </summary>
        public static string Tag_Buildings_List = "Buildings_List";
        public static string Tag_Building = "Building";

        /// <summary>
        /// Rooms_List and Room pair as container and item. Room is also the value of many room
        /// constraint fields. Capacity sits beside them as a room property name.
        /// </summary>
        public static string Tag_Rooms_List = "Rooms_List"; 
        public static string Tag_Room = "Room"; 
        public static string Tag_Capacity = "Capacity"; 

        /// <summary>
        /// Activity_Tags_List pairs with Activity_Tag. That item text equals the tag field of the
        /// students and room constraint blocks, while the teacher and preferred-time blocks use
        /// Activity_Tag_Name instead.
        /// </summary>
        public static string Tag_Activity_Tags_List = "Activity_Tags_List";
        public static string Tag_Activity_Tag = "Activity_Tag";

        /// <summary>
        /// Activities_List is the container for Activity items; the names that follow are the
        /// per-activity fields.
        /// </summary>
        public static string Tag_Activities_List = "Activities_List"; 
        public static string Tag_Activity = "Activity"; 
        public static string Tag_Total_Duration = "Total_Duration"; 
        /// <summary>
        /// Id is the activity's own field name. Constraint fields that point at an activity use
        /// Activity_Id, or the First, Second and Third variants, rather than this text.
        /// </summary>
        public static string Tag_Id = "Id";
        /// <summary>
        /// Activity_Group_Id, Active, Duration and Total_Duration are separate strings. Because
        /// Duration and Total_Duration differ in text, a lookup by one never returns the other.
        /// </summary>
        public static string Tag_Activity_Group_Id = "Activity_Group_Id"; 
        public static string Tag_Active = "Active"; 
        /// <summary>
        /// Students here is the same string as the Students field of every students-set constraint.
        /// The preferred-time constraints name students with Students_Name instead.
        /// </summary>
        public static string Tag_Students = "Students";
        public static string Tag_Duration = "Duration"; 
        /// <summary>
        /// Year completes the Year, Group and Subgroup naming used under the student list.
        /// </summary>
        public static string Tag_Year = "Year"; 

        /// <summary>
        /// These two names split the constraints into space and time lists. The constraint blocks
        /// below follow the same order: from ConstraintActivitiesEndStudentsDay to
        /// ConstraintTwoActivitiesOrdered the names describe times, and from
        /// ConstraintActivityPreferredRoom onward they describe rooms and buildings.
        /// </summary>
        public static string Tag_Space_Constraints_List = "Space_Constraints_List"; 
        public static string Tag_Time_Constraints_List = "Time_Constraints_List"; 

        /// <summary>
        /// Each constraint block starts with a field whose value is its own name without the Tag_
        /// prefix. The fields for its children follow, and their constant names repeat the
        /// constraint name. Only the constant names are unique; the child values repeat from block
        /// to block.
        /// </summary>
        public static string Tag_ConstraintActivitiesEndStudentsDay = "ConstraintActivitiesEndStudentsDay";
        /// <summary>
        /// Weight_Percentage is the first child of each constraint block in this class, always with
        /// the same text.
        /// </summary>
        public static string Tag_ConstraintActivitiesEndStudentsDay_Weight_Percentage = "Weight_Percentage";
        /// <summary>
        /// This block and the other preferred-time blocks name their filters Teacher_Name,
        /// Students_Name, Subject_Name and Activity_Tag_Name, not the bare item names used in the
        /// lists above.
        /// </summary>
        public static string Tag_ConstraintActivitiesEndStudentsDay_Teacher = "Teacher_Name";
        public static string Tag_ConstraintActivitiesEndStudentsDay_Students = "Students_Name";
        public static string Tag_ConstraintActivitiesEndStudentsDay_Subject = "Subject_Name";
        public static string Tag_ConstraintActivitiesEndStudentsDay_Activity_Tag = "Activity_Tag_Name";

        /// <summary>
        /// NotOverlapping is one of two blocks that declare both an Activity_Id_List container and
        /// an Activity_Id item; the other is MaxDaysBetweenActivities. The same-starting blocks,
        /// MinDays and MinGaps declare only the item and the count.
        /// </summary>
        public static string Tag_ConstraintActivitiesNotOverlapping = "ConstraintActivitiesNotOverlapping";
        public static string Tag_ConstraintActivitiesNotOverlapping_Weight_Percentage = "Weight_Percentage";
        /// <summary>
        /// Number_of_Activities is a count that sits beside the Activity_Id entries. Nothing in
        /// this class ties the count to the number of entries.
        /// </summary>
        public static string Tag_ConstraintActivitiesNotOverlapping_Number_of_Activities = "Number_of_Activities";
        public static string Tag_ConstraintActivitiesNotOverlapping_Activity_Id_List = "Activity_Id_List";
        public static string Tag_ConstraintActivitiesNotOverlapping_Activity_Id = "Activity_Id";

        public static string Tag_ConstraintActivitiesPreferredStartingTimes = "ConstraintActivitiesPreferredStartingTimes";
        public static string Tag_ConstraintActivitiesPreferredStartingTimes_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintActivitiesPreferredStartingTimes_Teacher = "Teacher_Name";
        public static string Tag_ConstraintActivitiesPreferredStartingTimes_Students = "Students_Name";
        public static string Tag_ConstraintActivitiesPreferredStartingTimes_Subject = "Subject_Name";
        public static string Tag_ConstraintActivitiesPreferredStartingTimes_Activity_Tag = "Activity_Tag_Name";
        /// <summary>
        /// Names the count of Preferred_Starting_Time entries, each of which has a day and an hour
        /// part.
        /// </summary>
        public static string Tag_ConstraintActivitiesPreferredStartingTimes_Number_of_Preferred_Starting_Times = "Number_of_Preferred_Starting_Times";

        public static string Tag_ConstraintActivitiesPreferredStartingTimes_Preferred_Starting_Time = "Preferred_Starting_Time";
        /// <summary>
        /// The constant is called FK_Preferred_DayID, but its text is Preferred_Starting_Day, and
        /// the hour one is Preferred_Starting_Hour. Code that spells out the name has to use the
        /// value, not the constant name.
        /// </summary>
        public static string Tag_ConstraintActivitiesPreferredStartingTimes_FK_Preferred_DayID = "Preferred_Starting_Day";
        public static string Tag_ConstraintActivitiesPreferredStartingTimes_FK_Preferred_HourID = "Preferred_Starting_Hour";

        /// <summary>
        /// Time slots use Preferred_Day and Preferred_Hour, not the Preferred_Starting_ forms
        /// above. For example, reading a starting-time entry with
        /// Tag_ConstraintActivitiesPreferredTimeSlots_FK_Preferred_DayID would look for
        /// Preferred_Day and miss Preferred_Starting_Day.
        /// </summary>
        public static string Tag_ConstraintActivitiesPreferredTimeSlots = "ConstraintActivitiesPreferredTimeSlots";
        public static string Tag_ConstraintActivitiesPreferredTimeSlots_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintActivitiesPreferredTimeSlots_Teacher = "Teacher_Name";
        public static string Tag_ConstraintActivitiesPreferredTimeSlots_Students = "Students_Name";
        public static string Tag_ConstraintActivitiesPreferredTimeSlots_Subject = "Subject_Name";
        public static string Tag_ConstraintActivitiesPreferredTimeSlots_Activity_Tag = "Activity_Tag_Name";
        /// <summary>
        /// The item text is Preferred_Time_Slot; the TimeSlot spelling appears only in the constant
        /// name.
        /// </summary>
        public static string Tag_ConstraintActivitiesPreferredTimeSlots_Number_of_Preferred_Time_Slots = "Number_of_Preferred_Time_Slots";
        public static string Tag_ConstraintActivitiesPreferredTimeSlots_Preferred_TimeSlot = "Preferred_Time_Slot";
        public static string Tag_ConstraintActivitiesPreferredTimeSlots_FK_Preferred_DayID = "Preferred_Day";
        public static string Tag_ConstraintActivitiesPreferredTimeSlots_FK_Preferred_HourID = "Preferred_Hour";

        /// <summary>
        /// The three same-starting blocks have identical child names: Weight_Percentage,
        /// Number_of_Activities and Activity_Id. Only the block name tells a day, an hour or a full
        /// time constraint apart.
        /// </summary>
        public static string Tag_ConstraintActivitiesSameStartingDay = "ConstraintActivitiesSameStartingDay";
        public static string Tag_ConstraintActivitiesSameStartingDay_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintActivitiesSameStartingDay_Number_of_Activities = "Number_of_Activities";
        public static string Tag_ConstraintActivitiesSameStartingDay_Activity_Id = "Activity_Id";

        public static string Tag_ConstraintActivitiesSameStartingHour = "ConstraintActivitiesSameStartingHour";
        public static string Tag_ConstraintActivitiesSameStartingHour_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintActivitiesSameStartingHour_Number_of_Activities = "Number_of_Activities";
        public static string Tag_ConstraintActivitiesSameStartingHour_Activity_Id = "Activity_Id";

        /// <summary>
        /// SameStartingTime declares no day or hour field of its own. Only the block name sets what
        /// the activities share.
        /// </summary>
        public static string Tag_ConstraintActivitiesSameStartingTime = "ConstraintActivitiesSameStartingTime";
        public static string Tag_ConstraintActivitiesSameStartingTime_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintActivitiesSameStartingTime_Number_of_Activities = "Number_of_Activities";
        public static string Tag_ConstraintActivitiesSameStartingTime_Activity_Id = "Activity_Id";

        /// <summary>
        /// This block names a single Activity_Id with no count. The plural
        /// ConstraintActivitiesEndStudentsDay above filters by teacher, students, subject and tag
        /// instead.
        /// </summary>
        public static string Tag_ConstraintActivityEndsStudentsDay = "ConstraintActivityEndsStudentsDay";
        public static string Tag_ConstraintActivityEndsStudentsDay_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintActivityEndsStudentsDay_Activity_Id = "Activity_Id";

        /// <summary>
        /// The singular starting-time block uses Preferred_Day and Preferred_Hour, while the plural
        /// block below uses Preferred_Starting_Day and Preferred_Starting_Hour. The two cannot
        /// share day and hour lookups.
        /// </summary>
        public static string Tag_ConstraintActivityPreferredStartingTime = "ConstraintActivityPreferredStartingTime";
        public static string Tag_ConstraintActivityPreferredStartingTime_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintActivityPreferredStartingTime_Activity_Id = "Activity_Id";
        public static string Tag_ConstraintActivityPreferredStartingTime_FK_Preferred_DayID = "Preferred_Day";
        public static string Tag_ConstraintActivityPreferredStartingTime_FK_Preferred_HourID = "Preferred_Hour";
        /// <summary>
        /// Permanently_Locked is declared only in this block and in
        /// ConstraintActivityPreferredRoom.
        /// </summary>
        public static string Tag_ConstraintActivityPreferredStartingTime_Permanently_Locked = "Permanently_Locked";


        /// <summary>
        /// A single activity with several starting times: one Activity_Id, a count, and repeated
        /// Preferred_Starting_Time items with day and hour parts.
        /// </summary>
        public static string Tag_ConstraintActivityPreferredStartingTimes = "ConstraintActivityPreferredStartingTimes";
        public static string Tag_ConstraintActivityPreferredStartingTimes_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintActivityPreferredStartingTimes_Activity_Id = "Activity_Id";
        public static string Tag_ConstraintActivityPreferredStartingTimes_Number_of_Preferred_Starting_Times = "Number_of_Preferred_Starting_Times";

        public static string Tag_ConstraintActivityPreferredStartingTimes_Preferred_Starting_Time = "Preferred_Starting_Time";
        public static string Tag_ConstraintActivityPreferredStartingTimes_FK_Preferred_DayID = "Preferred_Starting_Day";
        public static string Tag_ConstraintActivityPreferredStartingTimes_FK_Preferred_HourID = "Preferred_Starting_Hour";

        /// <summary>
        /// Follows the block above, but with the time-slot names Preferred_Time_Slot, Preferred_Day
        /// and Preferred_Hour.
        /// </summary>
        public static string Tag_ConstraintActivityPreferredTimeSlots = "ConstraintActivityPreferredTimeSlots";
        public static string Tag_ConstraintActivityPreferredTimeSlots_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintActivityPreferredTimeSlots_Activity_Id = "Activity_Id";
        public static string Tag_ConstraintActivityPreferredTimeSlots_Number_of_Preferred_Time_Slots = "Number_of_Preferred_Time_Slots";
        public static string Tag_ConstraintActivityPreferredTimeSlots_Preferred_TimeSlot = "Preferred_Time_Slot";
        public static string Tag_ConstraintActivityPreferredTimeSlots_FK_Preferred_DayID = "Preferred_Day";
        public static string Tag_ConstraintActivityPreferredTimeSlots_FK_Preferred_HourID = "Preferred_Hour";

        /// <summary>
        /// BasicCompulsoryTime has only a weight child; no other name is declared for it.
        /// </summary>
        public static string Tag_ConstraintBasicCompulsoryTime = "ConstraintBasicCompulsoryTime";
        public static string Tag_ConstraintBasicCompulsoryTime_Weight_Percentage = "Weight_Percentage";

        /// <summary>
        /// Break times use plain Day and Hour item names. These are the same strings as the parts
        /// of the not-available-time blocks for students, teachers and rooms.
        /// </summary>
        public static string Tag_ConstraintBreakTimes = "ConstraintBreakTimes";
        public static string Tag_ConstraintBreakTimes_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintBreakTimes_Number_of_Break_Times = "Number_of_Break_Times";
        public static string Tag_ConstraintBreakTimes_Break_Time = "Break_Time";
        public static string Tag_ConstraintBreakTimes_Break_Time_Day = "Day";
        public static string Tag_ConstraintBreakTimes_Break_Time_Hour = "Hour"; 

        /// <summary>
        /// MaxDays and MinDays both name a day count. Only the max block declares an
        /// Activity_Id_List container, and only the min block declares Consecutive_If_Same_Day.
        /// </summary>
        public static string Tag_ConstraintMaxDaysBetweenActivities = "ConstraintMaxDaysBetweenActivities";
        public static string Tag_ConstraintMaxDaysBetweenActivities_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintMaxDaysBetweenActivities_Number_of_Activities = "Number_of_Activities";
        public static string Tag_ConstraintMaxDaysBetweenActivities_Activity_Id_List = "Activity_Id_List";
        public static string Tag_ConstraintMaxDaysBetweenActivities_MaxDays = "MaxDays";
        public static string Tag_ConstraintMaxDaysBetweenActivities_Activity_Id = "Activity_Id";

        public static string Tag_ConstraintMinDaysBetweenActivities = "ConstraintMinDaysBetweenActivities";
        public static string Tag_ConstraintMinDaysBetweenActivities_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintMinDaysBetweenActivities_Consecutive_If_Same_Day = "Consecutive_If_Same_Day"; 
        public static string Tag_ConstraintMinDaysBetweenActivities_Number_of_Activities = "Number_of_Activities";
        public static string Tag_ConstraintMinDaysBetweenActivities_MinDays = "MinDays";
        public static string Tag_ConstraintMinDaysBetweenActivities_Activity_Id = "Activity_Id";

        /// <summary>
        /// MinGaps is the gap count for this block, alongside the usual count and Activity_Id
        /// names.
        /// </summary>
        public static string Tag_ConstraintMinGapsBetweenActivities = "ConstraintMinGapsBetweenActivities";
        public static string Tag_ConstraintMinGapsBetweenActivities_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintMinGapsBetweenActivities_Number_of_Activities = "Number_of_Activities";
        public static string Tag_ConstraintMinGapsBetweenActivities_MinGaps = "MinGaps";
        public static string Tag_ConstraintMinGapsBetweenActivities_Activity_Id = "Activity_Id";

        /// <summary>
        /// The students-wide activity tag blocks name the tag Activity_Tag, matching the list item
        /// text. The teacher tag blocks below use Activity_Tag_Name.
        /// </summary>
        public static string Tag_ConstraintStudentsActivityTagMaxHoursContinuously = "ConstraintStudentsActivityTagMaxHoursContinuously";
        public static string Tag_ConstraintStudentsActivityTagMaxHoursContinuously_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsActivityTagMaxHoursContinuously_Activity_Tag = "Activity_Tag";
        public static string Tag_ConstraintStudentsActivityTagMaxHoursContinuously_Maximum_Hours_Continuously = "Maximum_Hours_Continuously";

        public static string Tag_ConstraintStudentsActivityTagMaxHoursDaily = "ConstraintStudentsActivityTagMaxHoursDaily";
        public static string Tag_ConstraintStudentsActivityTagMaxHoursDaily_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsActivityTagMaxHoursDaily_Maximum_Hours_Daily = "Maximum_Hours_Daily";
        public static string Tag_ConstraintStudentsActivityTagMaxHoursDaily_Activity_Tag = "Activity_Tag";

        /// <summary>
        /// Students-wide blocks have no Students field. The students-set blocks that follow add one
        /// with the text Students.
        /// </summary>
        public static string Tag_ConstraintStudentsEarlyMaxBeginningsAtSecondHour = "ConstraintStudentsEarlyMaxBeginningsAtSecondHour";
        public static string Tag_ConstraintStudentsEarlyMaxBeginningsAtSecondHour_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsEarlyMaxBeginningsAtSecondHour_Max_Beginnings_At_Second_Hour = "Max_Beginnings_At_Second_Hour";

        /// <summary>
        /// The interval blocks name the start and end hours Interval_Start_Hour and
        /// Interval_End_Hour, and the limit Max_Days_Per_Week.
        /// </summary>
        public static string Tag_ConstraintStudentsIntervalMaxDaysPerWeek = "ConstraintStudentsIntervalMaxDaysPerWeek";
        public static string Tag_ConstraintStudentsIntervalMaxDaysPerWeek_Weight_Percentage = "Weight_Percentage";

        public static string Tag_ConstraintStudentsIntervalMaxDaysPerWeek_Interval_Start_Hour = "Interval_Start_Hour";
        public static string Tag_ConstraintStudentsIntervalMaxDaysPerWeek_Interval_End_Hour = "Interval_End_Hour";
        public static string Tag_ConstraintStudentsIntervalMaxDaysPerWeek_Max_Days_Per_Week = "Max_Days_Per_Week";

        /// <summary>
        /// The per-day and per-week gap blocks share the child name Max_Gaps, so only the block
        /// name says which period the limit covers.
        /// </summary>
        public static string Tag_ConstraintStudentsMaxGapsPerDay = "ConstraintStudentsMaxGapsPerDay";
        public static string Tag_ConstraintStudentsMaxGapsPerDay_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsMaxGapsPerDay_Max_Gaps = "Max_Gaps";

        public static string Tag_ConstraintStudentsMaxGapsPerWeek = "ConstraintStudentsMaxGapsPerWeek";
        public static string Tag_ConstraintStudentsMaxGapsPerWeek_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsMaxGapsPerWeek_Max_Gaps = "Max_Gaps";

        public static string Tag_ConstraintStudentsMaxHoursContinuously = "ConstraintStudentsMaxHoursContinuously";
        public static string Tag_ConstraintStudentsMaxHoursContinuously_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsMaxHoursContinuously_Maximum_Hours_Continuously = "Maximum_Hours_Continuously";

        public static string Tag_ConstraintStudentsMaxHoursDaily = "ConstraintStudentsMaxHoursDaily";
        public static string Tag_ConstraintStudentsMaxHoursDaily_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsMaxHoursDaily_Maximum_Hours_Daily = "Maximum_Hours_Daily";

        /// <summary>
        /// The min-hours blocks, for students and for teachers alike, add Allow_Empty_Days next to
        /// Minimum_Hours_Daily.
        /// </summary>
        public static string Tag_ConstraintStudentsMinHoursDaily = "ConstraintStudentsMinHoursDaily";
        public static string Tag_ConstraintStudentsMinHoursDaily_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsMinHoursDaily_Minimum_Hours_Daily = "Minimum_Hours_Daily";
        public static string Tag_ConstraintStudentsMinHoursDaily_Allow_Empty_Days = "Allow_Empty_Days";

        /// <summary>
        /// Students-set blocks repeat the students-wide ones with an extra Students field. Its text
        /// matches Tag_Students on activities.
        /// </summary>
        public static string Tag_ConstraintStudentsSetActivityTagMaxHoursContinuously = "ConstraintStudentsSetActivityTagMaxHoursContinuously";
        public static string Tag_ConstraintStudentsSetActivityTagMaxHoursContinuously_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsSetActivityTagMaxHoursContinuously_Students = "Students";
        public static string Tag_ConstraintStudentsSetActivityTagMaxHoursContinuously_Activity_Tag = "Activity_Tag";
        public static string Tag_ConstraintStudentsSetActivityTagMaxHoursContinuously_Maximum_Hours_Continuously = "Maximum_Hours_Continuously";

        public static string Tag_ConstraintStudentsSetActivityTagMaxHoursDaily = "ConstraintStudentsSetActivityTagMaxHoursDaily";
        public static string Tag_ConstraintStudentsSetActivityTagMaxHoursDaily_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsSetActivityTagMaxHoursDaily_Maximum_Hours_Daily = "Maximum_Hours_Daily";
        public static string Tag_ConstraintStudentsSetActivityTagMaxHoursDaily_Students = "Students";
        public static string Tag_ConstraintStudentsSetActivityTagMaxHoursDaily_Activity_Tag = "Activity_Tag";

        public static string Tag_ConstraintStudentsSetEarlyMaxBeginningsAtSecondHour = "ConstraintStudentsSetEarlyMaxBeginningsAtSecondHour";
        public static string Tag_ConstraintStudentsSetEarlyMaxBeginningsAtSecondHour_Weight_Percentage = "Weight_Percentage";
        /// <summary>
        /// The constant name reads Max_Beginning_At_Second_Hour, but its text is
        /// Max_Beginnings_At_Second_Hour, the same as in the students-wide block.
        /// </summary>
        public static string Tag_ConstraintStudentsSetEarlyMaxBeginningsAtSecondHour_Max_Beginning_At_Second_Hour = "Max_Beginnings_At_Second_Hour";
        public static string Tag_ConstraintStudentsSetEarlyMaxBeginningsAtSecondHour_Students = "Students";

        public static string Tag_ConstraintStudentsSetIntervalMaxDaysPerWeek = "ConstraintStudentsSetIntervalMaxDaysPerWeek";
        public static string Tag_ConstraintStudentsSetIntervalMaxDaysPerWeek_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsSetIntervalMaxDaysPerWeek_Students = "Students";

        /// <summary>
        /// These constant names end in HourID, yet their text is Interval_Start_Hour and
        /// Interval_End_Hour, identical to the other interval blocks.
        /// </summary>
        public static string Tag_ConstraintStudentsSetIntervalMaxDaysPerWeek_Interval_Start_HourID = "Interval_Start_Hour";
        public static string Tag_ConstraintStudentsSetIntervalMaxDaysPerWeek_Interval_End_HourID = "Interval_End_Hour";
        public static string Tag_ConstraintStudentsSetIntervalMaxDaysPerWeek_Max_Days_Per_Week = "Max_Days_Per_Week";

        public static string Tag_ConstraintStudentsSetMaxGapsPerDay = "ConstraintStudentsSetMaxGapsPerDay";
        public static string Tag_ConstraintStudentsSetMaxGapsPerDay_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsSetMaxGapsPerDay_Students = "Students";
        public static string Tag_ConstraintStudentsSetMaxGapsPerDay_Max_Gaps = "Max_Gaps";

        public static string Tag_ConstraintStudentsSetMaxGapsPerWeek = "ConstraintStudentsSetMaxGapsPerWeek";
        public static string Tag_ConstraintStudentsSetMaxGapsPerWeek_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsSetMaxGapsPerWeek_Max_Gaps = "Max_Gaps";
        public static string Tag_ConstraintStudentsSetMaxGapsPerWeek_Students = "Students";

        public static string Tag_ConstraintStudentsSetMaxHoursContinuously = "ConstraintStudentsSetMaxHoursContinuously";
        public static string Tag_ConstraintStudentsSetMaxHoursContinuously_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsSetMaxHoursContinuously_Students = "Students";
        public static string Tag_ConstraintStudentsSetMaxHoursContinuously_Maximum_Hours_Continuously = "Maximum_Hours_Continuously";

        public static string Tag_ConstraintStudentsSetMaxHoursDaily = "ConstraintStudentsSetMaxHoursDaily";
        public static string Tag_ConstraintStudentsSetMaxHoursDaily_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsSetMaxHoursDaily_Students = "Students";
        public static string Tag_ConstraintStudentsSetMaxHoursDaily_Maximum_Hours_Daily = "Maximum_Hours_Daily";

        public static string Tag_ConstraintStudentsSetMinHoursDaily = "ConstraintStudentsSetMinHoursDaily";
        public static string Tag_ConstraintStudentsSetMinHoursDaily_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsSetMinHoursDaily_Minimum_Hours_Daily = "Minimum_Hours_Daily";
        public static string Tag_ConstraintStudentsSetMinHoursDaily_Students = "Students";
        public static string Tag_ConstraintStudentsSetMinHoursDaily_Allow_Empty_Days = "Allow_Empty_Days";

        /// <summary>
        /// The constant name ends in _List, but its text is Not_Available_Time, the per-entry name.
        /// No separate container name is declared. Each entry has Day and Hour parts.
        /// </summary>
        public static string Tag_ConstraintStudentsSetNotAvailableTimes = "ConstraintStudentsSetNotAvailableTimes";
        public static string Tag_ConstraintStudentsSetNotAvailableTimes_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsSetNotAvailableTimes_Students = "Students";
        public static string Tag_ConstraintStudentsSetNotAvailableTimes_Number_of_Not_Available_Times = "Number_of_Not_Available_Times";
        public static string Tag_ConstraintStudentsSetNotAvailableTimes_Not_Available_Time_List = "Not_Available_Time";

        /// <summary>
        /// Day and Hour here are the same strings as the break-time parts and the other
        /// not-available parts.
        /// </summary>
        public static string Tag_ConstraintStudentsSetNotAvailableTimes_Students_Not_Available_Time_Day = "Day";
        public static string Tag_ConstraintStudentsSetNotAvailableTimes_Students_Not_Available_Time_Hour = "Hour";

        /// <summary>
        /// The subactivity blocks match the activities preferred-time blocks, plus
        /// Component_Number.
        /// </summary>
        public static string Tag_ConstraintSubactivitiesPreferredStartingTimes = "ConstraintSubactivitiesPreferredStartingTimes";
        public static string Tag_ConstraintSubactivitiesPreferredStartingTimes_Weight_Percentage = "Weight_Percentage";
        /// <summary>
        /// Component_Number is declared only in the two subactivity blocks.
        /// </summary>
        public static string Tag_ConstraintSubactivitiesPreferredStartingTimes_Component_Number = "Component_Number";
        public static string Tag_ConstraintSubactivitiesPreferredStartingTimes_Teacher = "Teacher_Name";
        public static string Tag_ConstraintSubactivitiesPreferredStartingTimes_Students = "Students_Name";
        public static string Tag_ConstraintSubactivitiesPreferredStartingTimes_Subject = "Subject_Name";
        public static string Tag_ConstraintSubactivitiesPreferredStartingTimes_Activity_Tag = "Activity_Tag_Name";
        public static string Tag_ConstraintSubactivitiesPreferredStartingTimes_Number_of_Preferred_Starting_Times = "Number_of_Preferred_Starting_Times";

        public static string Tag_ConstraintSubactivitiesPreferredStartingTimes_Preferred_Starting_Time = "Preferred_Starting_Time";
        public static string Tag_ConstraintSubactivitiesPreferredStartingTimes_FK_Preferred_DayID = "Preferred_Starting_Day";
        public static string Tag_ConstraintSubactivitiesPreferredStartingTimes_FK_Preferred_HourID = "Preferred_Starting_Hour";

        public static string Tag_ConstraintSubactivitiesPreferredTimeSlots = "ConstraintSubactivitiesPreferredTimeSlots";
        public static string Tag_ConstraintSubactivitiesPreferredTimeSlots_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintSubactivitiesPreferredTimeSlots_Component_Number = "Component_Number";
        public static string Tag_ConstraintSubactivitiesPreferredTimeSlots_Teacher = "Teacher_Name";
        public static string Tag_ConstraintSubactivitiesPreferredTimeSlots_Students = "Students_Name";
        public static string Tag_ConstraintSubactivitiesPreferredTimeSlots_Subject = "Subject_Name";
        public static string Tag_ConstraintSubactivitiesPreferredTimeSlots_Activity_Tag = "Activity_Tag_Name";
        public static string Tag_ConstraintSubactivitiesPreferredTimeSlots_Number_of_Preferred_Time_Slots = "Number_of_Preferred_Time_Slots";
        public static string Tag_ConstraintSubactivitiesPreferredTimeSlots_Preferred_TimeSlot = "Preferred_Time_Slot";
        public static string Tag_ConstraintSubactivitiesPreferredTimeSlots_FK_Preferred_DayID = "Preferred_Day";
        public static string Tag_ConstraintSubactivitiesPreferredTimeSlots_FK_Preferred_HourID = "Preferred_Hour";

        /// <summary>
        /// The single-teacher tag blocks use Teacher_Name and Activity_Tag_Name. The students-set
        /// tag blocks use Students and Activity_Tag instead.
        /// </summary>
        public static string Tag_ConstraintTeacherActivityTagMaxHoursContinuously = "ConstraintTeacherActivityTagMaxHoursContinuously";
        public static string Tag_ConstraintTeacherActivityTagMaxHoursContinuously_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeacherActivityTagMaxHoursContinuously_Teacher = "Teacher_Name";
        public static string Tag_ConstraintTeacherActivityTagMaxHoursContinuously_Activity_Tag = "Activity_Tag_Name";
        public static string Tag_ConstraintTeacherActivityTagMaxHoursContinuously_Maximum_Hours_Continuously = "Maximum_Hours_Continuously";

        public static string Tag_ConstraintTeacherActivityTagMaxHoursDaily = "ConstraintTeacherActivityTagMaxHoursDaily";
        public static string Tag_ConstraintTeacherActivityTagMaxHoursDaily_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeacherActivityTagMaxHoursDaily_Teacher = "Teacher_Name";
        public static string Tag_ConstraintTeacherActivityTagMaxHoursDaily_Activity_Tag = "Activity_Tag_Name";
        public static string Tag_ConstraintTeacherActivityTagMaxHoursDaily_Maximum_Hours_Daily = "Maximum_Hours_Daily";

        /// <summary>
        /// Most single-teacher time blocks, starting here, name the teacher Teacher_Name.
        /// </summary>
        public static string Tag_ConstraintTeacherIntervalMaxDaysPerWeek = "ConstraintTeacherIntervalMaxDaysPerWeek";
        public static string Tag_ConstraintTeacherIntervalMaxDaysPerWeek_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeacherIntervalMaxDaysPerWeek_Teacher = "Teacher_Name";
        public static string Tag_ConstraintTeacherIntervalMaxDaysPerWeek_Interval_Start_Hour = "Interval_Start_Hour";
        public static string Tag_ConstraintTeacherIntervalMaxDaysPerWeek_Interval_End_Hour = "Interval_End_Hour";
        public static string Tag_ConstraintTeacherIntervalMaxDaysPerWeek_Max_Days_Per_Week = "Max_Days_Per_Week";

        /// <summary>
        /// MaxDaysPerWeek shares the text Max_Days_Per_Week with the interval blocks.
        /// </summary>
        public static string Tag_ConstraintTeacherMaxDaysPerWeek = "ConstraintTeacherMaxDaysPerWeek";
        public static string Tag_ConstraintTeacherMaxDaysPerWeek_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeacherMaxDaysPerWeek_Teacher = "Teacher_Name";
        public static string Tag_ConstraintTeacherMaxDaysPerWeek_Max_Days_Per_Week = "Max_Days_Per_Week";

        public static string Tag_ConstraintTeacherMaxGapsPerDay = "ConstraintTeacherMaxGapsPerDay";
        public static string Tag_ConstraintTeacherMaxGapsPerDay_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeacherMaxGapsPerDay_Teacher_Name = "Teacher_Name";
        public static string Tag_ConstraintTeacherMaxGapsPerDay_Max_Gaps = "Max_Gaps";

        public static string Tag_ConstraintTeacherMaxGapsPerWeek = "ConstraintTeacherMaxGapsPerWeek";
        public static string Tag_ConstraintTeacherMaxGapsPerWeek_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeacherMaxGapsPerWeek_Max_Gaps = "Max_Gaps";
        public static string Tag_ConstraintTeacherMaxGapsPerWeek_Teacher_Name = "Teacher_Name";

        public static string Tag_ConstraintTeacherMaxHoursContinuously = "ConstraintTeacherMaxHoursContinuously";
        public static string Tag_ConstraintTeacherMaxHoursContinuously_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeacherMaxHoursContinuously_Teacher_Name = "Teacher_Name";
        public static string Tag_ConstraintTeacherMaxHoursContinuously_Maximum_Hours_Continuously = "Maximum_Hours_Continuously";

        public static string Tag_ConstraintTeacherMaxHoursDaily = "ConstraintTeacherMaxHoursDaily";
        public static string Tag_ConstraintTeacherMaxHoursDaily_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeacherMaxHoursDaily_Teacher_Name = "Teacher_Name";
        public static string Tag_ConstraintTeacherMaxHoursDaily_Maximum_Hours_Daily = "Maximum_Hours_Daily";

        /// <summary>
        /// MinDaysPerWeek uses Minimum_Days_Per_Week, so the min and max day limits have different
        /// child names.
        /// </summary>
        public static string Tag_ConstraintTeacherMinDaysPerWeek = "ConstraintTeacherMinDaysPerWeek";
        public static string Tag_ConstraintTeacherMinDaysPerWeek_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeacherMinDaysPerWeek_Teacher_Name = "Teacher_Name";
        public static string Tag_ConstraintTeacherMinDaysPerWeek_Minimum_Days_Per_Week = "Minimum_Days_Per_Week";

        public static string Tag_ConstraintTeacherMinHoursDaily = "ConstraintTeacherMinHoursDaily";
        public static string Tag_ConstraintTeacherMinHoursDaily_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeacherMinHoursDaily_Teacher_Name = "Teacher_Name";
        public static string Tag_ConstraintTeacherMinHoursDaily_Minimum_Hours_Daily = "Minimum_Hours_Daily";
        public static string Tag_ConstraintTeacherMinHoursDaily_Allow_Empty_Days = "Allow_Empty_Days";

        /// <summary>
        /// The not-available-times block names the teacher Teacher, the list item text, not
        /// Teacher_Name like the other single-teacher time blocks.
        /// </summary>
        public static string Tag_ConstraintTeacherNotAvailableTimes = "ConstraintTeacherNotAvailableTimes";
        public static string Tag_ConstraintTeacherNotAvailableTimes_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeacherNotAvailableTimes_Teacher = "Teacher";
        public static string Tag_ConstraintTeacherNotAvailableTimes_Number_of_Not_Available_Times = "Number_of_Not_Available_Times";
        public static string Tag_ConstraintTeacherNotAvailableTimes_Not_Available_Time_List = "Not_Available_Time";

        public static string Tag_ConstraintTeacherNotAvailableTimes_Teacher_Not_Available_Time_Day = "Day";
        public static string Tag_ConstraintTeacherNotAvailableTimes_Teacher_Not_Available_Time_Hour = "Hour";

        /// <summary>
        /// Blocks for all teachers carry no teacher field, only their limits and, in the tag
        /// blocks, Activity_Tag_Name.
        /// </summary>
        public static string Tag_ConstraintTeachersActivityTagMaxHoursContinuously = "ConstraintTeachersActivityTagMaxHoursContinuously";
        public static string Tag_ConstraintTeachersActivityTagMaxHoursContinuously_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeachersActivityTagMaxHoursContinuously_Activity_Tag = "Activity_Tag_Name";
        public static string Tag_ConstraintTeachersActivityTagMaxHoursContinuously_Maximum_Hours_Continuously = "Maximum_Hours_Continuously";

        public static string Tag_ConstraintTeachersActivityTagMaxHoursDaily = "ConstraintTeachersActivityTagMaxHoursDaily";
        public static string Tag_ConstraintTeachersActivityTagMaxHoursDaily_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeachersActivityTagMaxHoursDaily_Activity_Tag = "Activity_Tag_Name";
        public static string Tag_ConstraintTeachersActivityTagMaxHoursDaily_Maximum_Hours_Daily = "Maximum_Hours_Daily";

        public static string Tag_ConstraintTeachersIntervalMaxDaysPerWeek = "ConstraintTeachersIntervalMaxDaysPerWeek";
        public static string Tag_ConstraintTeachersIntervalMaxDaysPerWeek_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeachersIntervalMaxDaysPerWeek_Interval_Start_Hour = "Interval_Start_Hour";
        public static string Tag_ConstraintTeachersIntervalMaxDaysPerWeek_Interval_End_Hour = "Interval_End_Hour";
        public static string Tag_ConstraintTeachersIntervalMaxDaysPerWeek_Max_Days_Per_Week = "Max_Days_Per_Week";

        public static string Tag_ConstraintTeachersMaxDaysPerWeek = "ConstraintTeachersMaxDaysPerWeek";
        public static string Tag_ConstraintTeachersMaxDaysPerWeek_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeachersMaxDaysPerWeek_Max_Days_Per_Week = "Max_Days_Per_Week";

        public static string Tag_ConstraintTeachersMaxGapsPerDay = "ConstraintTeachersMaxGapsPerDay";
        public static string Tag_ConstraintTeachersMaxGapsPerDay_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeachersMaxGapsPerDay_Max_Gaps = "Max_Gaps";

        public static string Tag_ConstraintTeachersMaxGapsPerWeek = "ConstraintTeachersMaxGapsPerWeek";
        public static string Tag_ConstraintTeachersMaxGapsPerWeek_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeachersMaxGapsPerWeek_Max_Gaps = "Max_Gaps";

        public static string Tag_ConstraintTeachersMaxHoursContinuously = "ConstraintTeachersMaxHoursContinuously";
        public static string Tag_ConstraintTeachersMaxHoursContinuously_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeachersMaxHoursContinuously_Maximum_Hours_Continuously = "Maximum_Hours_Continuously";

        public static string Tag_ConstraintTeachersMaxHoursDaily = "ConstraintTeachersMaxHoursDaily";
        public static string Tag_ConstraintTeachersMaxHoursDaily_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeachersMaxHoursDaily_Maximum_Hours_Daily = "Maximum_Hours_Daily";

        public static string Tag_ConstraintTeachersMinDaysPerWeek = "ConstraintTeachersMinDaysPerWeek";
        public static string Tag_ConstraintTeachersMinDaysPerWeek_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeachersMinDaysPerWeek_Minimum_Days_Per_Week = "Minimum_Days_Per_Week";

        public static string Tag_ConstraintTeachersMinHoursDaily = "ConstraintTeachersMinHoursDaily";
        public static string Tag_ConstraintTeachersMinHoursDaily_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeachersMinHoursDaily_Minimum_Hours_Daily = "Minimum_Hours_Daily";
        public static string Tag_ConstraintTeachersMinHoursDaily_Allow_Empty_Days = "Allow_Empty_Days";

        /// <summary>
        /// The grouped, consecutive and ordered blocks name their activities by position:
        /// First_Activity_Id, Second_Activity_Id and, in the three-activity block only,
        /// Third_Activity_Id. None of them has a count field.
        /// </summary>
        public static string Tag_ConstraintThreeActivitiesGrouped = "ConstraintThreeActivitiesGrouped";
        public static string Tag_ConstraintThreeActivitiesGrouped_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintThreeActivitiesGrouped_First_Activity_Id = "First_Activity_Id";
        public static string Tag_ConstraintThreeActivitiesGrouped_Second_Activity_Id = "Second_Activity_Id";
        public static string Tag_ConstraintThreeActivitiesGrouped_Third_Activity_Id = "Third_Activity_Id";

        public static string Tag_ConstraintTwoActivitiesConsecutive = "ConstraintTwoActivitiesConsecutive";
        public static string Tag_ConstraintTwoActivitiesConsecutive_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTwoActivitiesConsecutive_First_Activity_Id = "First_Activity_Id";
        public static string Tag_ConstraintTwoActivitiesConsecutive_Second_Activity_Id = "Second_Activity_Id";

        public static string Tag_ConstraintTwoActivitiesGrouped = "ConstraintTwoActivitiesGrouped";
        public static string Tag_ConstraintTwoActivitiesGrouped_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTwoActivitiesGrouped_First_Activity_Id = "First_Activity_Id";
        public static string Tag_ConstraintTwoActivitiesGrouped_Second_Activity_Id = "Second_Activity_Id";

        /// <summary>
        /// Ordered uses the same two child names as Consecutive and Grouped, so only the block name
        /// tells them apart.
        /// </summary>
        public static string Tag_ConstraintTwoActivitiesOrdered = "ConstraintTwoActivitiesOrdered";
        public static string Tag_ConstraintTwoActivitiesOrdered_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTwoActivitiesOrdered_First_Activity_Id = "First_Activity_Id";
        public static string Tag_ConstraintTwoActivitiesOrdered_Second_Activity_Id = "Second_Activity_Id";

        /// <summary>
        /// The space constraints start here. The single-room blocks use a Room child with the list
        /// item text Room.
        /// </summary>
        public static string Tag_ConstraintActivityPreferredRoom = "ConstraintActivityPreferredRoom";
        public static string Tag_ConstraintActivityPreferredRoom_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintActivityPreferredRoom_Activity_Id = "Activity_Id";
        public static string Tag_ConstraintActivityPreferredRoom_Room = "Room";
        public static string Tag_ConstraintActivityPreferredRoom_Permanently_Locked = "Permanently_Locked";

        /// <summary>
        /// The plural room blocks put a Number_of_Preferred_Rooms count before the Preferred_Room
        /// items.
        /// </summary>
        public static string Tag_ConstraintActivityPreferredRooms = "ConstraintActivityPreferredRooms";
        public static string Tag_ConstraintActivityPreferredRooms_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintActivityPreferredRooms_Activity_Id = "Activity_Id";
        public static string Tag_ConstraintActivityPreferredRooms_Number_of_Preferred_Rooms = "Number_of_Preferred_Rooms";
        public static string Tag_ConstraintActivityPreferredRooms_Preferred_Room = "Preferred_Room";

        /// <summary>
        /// The activity tag room blocks use Activity_Tag, like the students tag blocks, not
        /// Activity_Tag_Name.
        /// </summary>
        public static string Tag_ConstraintActivityTagPreferredRoom = "ConstraintActivityTagPreferredRoom";
        public static string Tag_ConstraintActivityTagPreferredRoom_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintActivityTagPreferredRoom_Activity_Tag = "Activity_Tag";
        public static string Tag_ConstraintActivityTagPreferredRoom_Room = "Room";

        public static string Tag_ConstraintActivityTagPreferredRooms = "ConstraintActivityTagPreferredRooms";
        public static string Tag_ConstraintActivityTagPreferredRooms_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintActivityTagPreferredRooms_Activity_Tag = "Activity_Tag";
        public static string Tag_ConstraintActivityTagPreferredRooms_Number_of_Preferred_Rooms = "Number_of_Preferred_Rooms";
        public static string Tag_ConstraintActivityTagPreferredRooms_Preferred_Room = "Preferred_Room";

        /// <summary>
        /// BasicCompulsorySpace, like its time counterpart, has only a weight.
        /// </summary>
        public static string Tag_ConstraintBasicCompulsorySpace = "ConstraintBasicCompulsorySpace";
        public static string Tag_ConstraintBasicCompulsorySpace_Weight_Percentage = "Weight_Percentage";

        /// <summary>
        /// Room not-available times use Room plus the shared Not_Available_Time, Day and Hour
        /// names.
        /// </summary>
        public static string Tag_ConstraintRoomNotAvailableTimes = "ConstraintRoomNotAvailableTimes";
        public static string Tag_ConstraintRoomNotAvailableTimes_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintRoomNotAvailableTimes_Room = "Room";
        public static string Tag_ConstraintRoomNotAvailableTimes_Number_of_Not_Available_Times = "Number_of_Not_Available_Times";
        public static string Tag_ConstraintRoomNotAvailableTimes_Not_Available_Time_List = "Not_Available_Time";

        public static string Tag_ConstraintRoomNotAvailableTimes_Room_Not_Available_Time_Day = "Day";
        public static string Tag_ConstraintRoomNotAvailableTimes_Room_Not_Available_Time_Hour = "Hour";

        /// <summary>
        /// Building-change limits come in per-day, per-week and minimum-gap forms for students, a
        /// students set, a teacher and all teachers. Each form keeps one child name across those
        /// four owners.
        /// </summary>
        public static string Tag_ConstraintStudentsMaxBuildingChangesPerDay = "ConstraintStudentsMaxBuildingChangesPerDay";
        public static string Tag_ConstraintStudentsMaxBuildingChangesPerDay_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsMaxBuildingChangesPerDay_Max_Building_Changes_Per_Day = "Max_Building_Changes_Per_Day";

        public static string Tag_ConstraintStudentsMaxBuildingChangesPerWeek = "ConstraintStudentsMaxBuildingChangesPerWeek";
        public static string Tag_ConstraintStudentsMaxBuildingChangesPerWeek_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsMaxBuildingChangesPerWeek_Max_Building_Changes_Per_Week = "Max_Building_Changes_Per_Week";

        public static string Tag_ConstraintStudentsMinGapsBetweenBuildingChanges = "ConstraintStudentsMinGapsBetweenBuildingChanges";
        public static string Tag_ConstraintStudentsMinGapsBetweenBuildingChanges_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsMinGapsBetweenBuildingChanges_Min_Gaps_Between_Building_Changes = "Min_Gaps_Between_Building_Changes";

        /// <summary>
        /// In the home room blocks, the singular form uses Room. The plural form adds
        /// Number_of_Preferred_Rooms, a Preferred_Room_List container and Preferred_Room items.
        /// </summary>
        public static string Tag_ConstraintStudentsSetHomeRoom = "ConstraintStudentsSetHomeRoom";
        public static string Tag_ConstraintStudentsSetHomeRoom_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsSetHomeRoom_Students = "Students";
        public static string Tag_ConstraintStudentsSetHomeRoom_Room = "Room";

        public static string Tag_ConstraintStudentsSetHomeRooms = "ConstraintStudentsSetHomeRooms";
        public static string Tag_ConstraintStudentsSetHomeRooms_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsSetHomeRooms_Students = "Students";
        public static string Tag_ConstraintStudentsSetHomeRooms_Number_of_Preferred_Rooms = "Number_of_Preferred_Rooms";
        public static string Tag_ConstraintStudentsSetHomeRooms_Preferred_Room_List = "Preferred_Room_List";

        public static string Tag_ConstraintStudentsSetHomeRooms_Preferred_Room = "Preferred_Room";

        public static string Tag_ConstraintStudentsSetMaxBuildingChangesPerDay = "ConstraintStudentsSetMaxBuildingChangesPerDay";
        public static string Tag_ConstraintStudentsSetMaxBuildingChangesPerDay_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsSetMaxBuildingChangesPerDay_Students = "Students";
        public static string Tag_ConstraintStudentsSetMaxBuildingChangesPerDay_Max_Building_Changes_Per_Day = "Max_Building_Changes_Per_Day";

        public static string Tag_ConstraintStudentsSetMaxBuildingChangesPerWeek = "ConstraintStudentsSetMaxBuildingChangesPerWeek";
        public static string Tag_ConstraintStudentsSetMaxBuildingChangesPerWeek_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsSetMaxBuildingChangesPerWeek_Students = "Students";
        public static string Tag_ConstraintStudentsSetMaxBuildingChangesPerWeek_Max_Building_Changes_Per_Week = "Max_Building_Changes_Per_Week";

        public static string Tag_ConstraintStudentsSetMinGapsBetweenBuildingChanges = "ConstraintStudentsSetMinGapsBetweenBuildingChanges";
        public static string Tag_ConstraintStudentsSetMinGapsBetweenBuildingChanges_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintStudentsSetMinGapsBetweenBuildingChanges_Students = "Students";
        public static string Tag_ConstraintStudentsSetMinGapsBetweenBuildingChanges_Min_Gaps_Between_Building_Changes = "Min_Gaps_Between_Building_Changes";

        /// <summary>
        /// The subject room blocks use Subject and Activity_Tag without the _Name suffix.
        /// </summary>
        public static string Tag_ConstraintSubjectActivityTagPreferredRoom = "ConstraintSubjectActivityTagPreferredRoom";
        public static string Tag_ConstraintSubjectActivityTagPreferredRoom_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintSubjectActivityTagPreferredRoom_Subject = "Subject";
        public static string Tag_ConstraintSubjectActivityTagPreferredRoom_Activity_Tag = "Activity_Tag";
        public static string Tag_ConstraintSubjectActivityTagPreferredRoom_Room = "Room";

        public static string Tag_ConstraintSubjectActivityTagPreferredRooms = "ConstraintSubjectActivityTagPreferredRooms";
        public static string Tag_ConstraintSubjectActivityTagPreferredRooms_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintSubjectActivityTagPreferredRooms_Subject = "Subject";
        public static string Tag_ConstraintSubjectActivityTagPreferredRooms_Activity_Tag = "Activity_Tag";
        public static string Tag_ConstraintSubjectActivityTagPreferredRooms_Number_of_Preferred_Rooms = "Number_of_Preferred_Rooms";
        public static string Tag_ConstraintSubjectActivityTagPreferredRooms_Preferred_Room = "Preferred_Room";

        public static string Tag_ConstraintSubjectPreferredRoom = "ConstraintSubjectPreferredRoom";
        public static string Tag_ConstraintSubjectPreferredRoom_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintSubjectPreferredRoom_Subject = "Subject";
        public static string Tag_ConstraintSubjectPreferredRoom_Room = "Room";

        /// <summary>
        /// Only the subject, students-set and teacher home room plural blocks declare a
        /// Preferred_Room_List. ActivityPreferredRooms, ActivityTagPreferredRooms and
        /// SubjectActivityTagPreferredRooms declare only the items.
        /// </summary>
        public static string Tag_ConstraintSubjectPreferredRooms = "ConstraintSubjectPreferredRooms";
        public static string Tag_ConstraintSubjectPreferredRooms_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintSubjectPreferredRooms_Subject = "Subject";
        public static string Tag_ConstraintSubjectPreferredRooms_Number_of_Preferred_Rooms = "Number_of_Preferred_Rooms";
        public static string Tag_ConstraintSubjectPreferredRooms_Preferred_Room_List = "Preferred_Room_List";

        public static string Tag_ConstraintSubjectPreferredRooms_Preferred_Room = "Preferred_Room";


        /// <summary>
        /// The teacher room and building blocks name the teacher Teacher, like the
        /// not-available-times block, rather than Teacher_Name.
        /// </summary>
        public static string Tag_ConstraintTeacherHomeRoom = "ConstraintTeacherHomeRoom";
        public static string Tag_ConstraintTeacherHomeRoom_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeacherHomeRoom_Teacher = "Teacher";
        public static string Tag_ConstraintTeacherHomeRoom_Room = "Room";

        public static string Tag_ConstraintTeacherHomeRooms = "ConstraintTeacherHomeRooms";
        public static string Tag_ConstraintTeacherHomeRooms_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeacherHomeRooms_Teacher = "Teacher";
        public static string Tag_ConstraintTeacherHomeRooms_Number_of_Preferred_Rooms = "Number_of_Preferred_Rooms";
        public static string Tag_ConstraintTeacherHomeRooms_Preferred_Room_List = "Preferred_Room_List";

        public static string Tag_ConstraintTeacherHomeRooms_Preferred_Room = "Preferred_Room";

        public static string Tag_ConstraintTeacherMaxBuildingChangesPerDay = "ConstraintTeacherMaxBuildingChangesPerDay";
        public static string Tag_ConstraintTeacherMaxBuildingChangesPerDay_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeacherMaxBuildingChangesPerDay_Teacher = "Teacher";
        public static string Tag_ConstraintTeacherMaxBuildingChangesPerDay_Max_Building_Changes_Per_Day = "Max_Building_Changes_Per_Day";

        public static string Tag_ConstraintTeacherMaxBuildingChangesPerWeek = "ConstraintTeacherMaxBuildingChangesPerWeek";
        public static string Tag_ConstraintTeacherMaxBuildingChangesPerWeek_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeacherMaxBuildingChangesPerWeek_Teacher = "Teacher";
        public static string Tag_ConstraintTeacherMaxBuildingChangesPerWeek_Max_Building_Changes_Per_Week = "Max_Building_Changes_Per_Week";

        public static string Tag_ConstraintTeacherMinGapsBetweenBuildingChanges = "ConstraintTeacherMinGapsBetweenBuildingChanges";
        public static string Tag_ConstraintTeacherMinGapsBetweenBuildingChanges_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeacherMinGapsBetweenBuildingChanges_Teacher = "Teacher";
        public static string Tag_ConstraintTeacherMinGapsBetweenBuildingChanges_Min_Gaps_Between_Building_Changes = "Min_Gaps_Between_Building_Changes";

        /// <summary>
        /// The all-teachers building blocks have no teacher field, only the weight and the limit.
        /// </summary>
        public static string Tag_ConstraintTeachersMaxBuildingChangesPerDay = "ConstraintTeachersMaxBuildingChangesPerDay";
        public static string Tag_ConstraintTeachersMaxBuildingChangesPerDay_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeachersMaxBuildingChangesPerDay_Max_Building_Changes_Per_Day = "Max_Building_Changes_Per_Day";

        public static string Tag_ConstraintTeachersMaxBuildingChangesPerWeek = "ConstraintTeachersMaxBuildingChangesPerWeek";
        public static string Tag_ConstraintTeachersMaxBuildingChangesPerWeek_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeachersMaxBuildingChangesPerWeek_Max_Building_Changes_Per_Week = "Max_Building_Changes_Per_Week";

        public static string Tag_ConstraintTeachersMinGapsBetweenBuildingChanges = "ConstraintTeachersMinGapsBetweenBuildingChanges";
        public static string Tag_ConstraintTeachersMinGapsBetweenBuildingChanges_Weight_Percentage = "Weight_Percentage";
        public static string Tag_ConstraintTeachersMinGapsBetweenBuildingChanges_Min_Gaps_Between_Building_Changes = "Min_Gaps_Between_Building_Changes";

        /// <summary>
        /// The default file and folder names are relative, so if used as paths they resolve against
        /// the process's current directory. Path.Combine of the folder and the file gives
        /// Save\Data.fet on Windows.
        /// </summary>
        public static string Patch_File_Xml_Default = "Data.fet";
        public static string Patch_Folder_Xml_Default = "Save";

        /// <summary>
        /// The three flags are the strings 0, 1 and 2, not integers, so they compare by string
        /// equality: the int 0 never equals this flag's text. Being static and writable, they can
        /// be reassigned at run time.
        /// </summary>
        public static string Flag_SQL2XML_Update = "0"; 

        /// <summary>
        /// Distinct from the other two flags only by its single character.
        /// </summary>
        public static string Flag_XML2SQL_Commit = "1";

        /// <summary>
        /// The last of the three flag strings; its text differs from the other two, so a switch on
        /// the value can tell all three apart.
        /// </summary>
        public static string Flag_SQLServer_Config = "2"; 
    }
}
