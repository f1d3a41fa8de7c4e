namespace AutoExport
{
    /// <summary>
    /// One row of GROUP_INFO in GEO_DATACENTER.db3. GroupType 0 is a people-count group and 3 a
    /// POS group.
    /// </summary>
    public class DeviceGroup
    {
        public string Id;
        public string Name;
        public int GroupType;

        /// <summary>
        /// comboDevGroup shows each group by its name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
