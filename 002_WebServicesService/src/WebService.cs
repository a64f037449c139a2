/*
 * Stores and retrieves Data labels through a fresh DataSource per call, keeping no state in the
 * service itself; reads wrap each stored string in a new Data.
 */
using System.Collections.Generic;
using WebServices_Interfaces;
using WebServices_DataSources;

namespace WebServices_Service
{
    public class WebService: ISaveData
    {
        public void AddData(Data d)
        {
            DataSource dataSource = new DataSource();
            dataSource.Save(d.DataLabel);
        }

        public Data[] GetCurrentData()
        {
            DataSource dataSource = new DataSource();
            List<string> dataFromDataSource = dataSource.GetDataList();
            // Sized from the list count, so an empty source gives an empty array, not null.
            Data[] dataToReturn = new Data[dataFromDataSource.Count];

            for(int i = 0;i < dataFromDataSource.Count; i++)
            {
                Data d = new Data();
                d.DataLabel = dataFromDataSource[i];
                dataToReturn[i] = d; 
            }

            return dataToReturn;
        }
    }
}
